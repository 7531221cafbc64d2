using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Members;
using System.Linq;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// This class is responsible for calculating the equation from the SCI p358 on page 121.
    /// 
    /// </summary>
    public class EqBoltedBeamWebUnnotchedGrossArea : EqEquation
    {
        #region Logging
        /// <summary>
        /// Writes the calculation to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="A_g">The varaiable A_g.</param>
        /// <param name="b_fTop">The varaiable b_ftop.</param>
        /// <param name="t_fTop">The varaiable t_fTop.</param>
        /// <param name="b_fBottom">The varaiable b_fBottom.</param>
        /// <param name="t_fBottom">The varaiable t_fBottom.</param>
        /// <param name="t_w">The varaiable t_w.</param>
        /// <param name="r_bTop">The varaiable r_bTop.</param>
        /// <param name="r_bBottom">The varaiable r_bBottom.</param>
        /// <param name="h_w">The varaiable h_w.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double A_g, double b_fTop, double t_fTop, double b_fBottom, double t_fBottom, double t_w, double r_bTop, double r_bBottom, double h_w, double Result)
        {
            // {10} (t_fTop), {12} (t_fBottom) and {13} (t_w) each appear more than once, matching
            // their repeated use in the formula. The numeric half repeats {19}, {21} and {22} the
            // same way, so reordering the arguments breaks both halves.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Max({8} - {9}*{10} - {11}*{12} + (({13} + 2*{14})*{10}/2) + (({13} + 2*{15})*{12}/2), {16}*{13})) = {7} * (Max({17} - {18}*{19} - {20}*{21} + (({22} + 2*{23})*{19}/2) + (({22} + 2*{24})*{21}/2), {25}*{22})) = {5}{26}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_g),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.A),
                    Nomenclature.DisplayName(Symbol.b_fTop),
                    Nomenclature.DisplayName(Symbol.t_fTop),
                    Nomenclature.DisplayName(Symbol.b_fBottom),
                    Nomenclature.DisplayName(Symbol.t_fBottom),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.r_bTop),
                    Nomenclature.DisplayName(Symbol.r_bBottom),
                    Nomenclature.DisplayName(Symbol.h_w),
                    A_g.ToSmartString(DataType.AREA_m2), //{17}
                    b_fTop.ToSmartString(DataType.LENGTHS_mm),//{18}
                    t_fTop.ToSmartString(DataType.LENGTHS_mm),//{19}
                    b_fBottom.ToSmartString(DataType.LENGTHS_mm), //{20}
                    t_fBottom.ToSmartString(DataType.LENGTHS_mm), //{21}
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{22}
                    r_bTop.ToSmartString(DataType.LENGTHS_mm),//{23}
                    r_bBottom.ToSmartString(DataType.LENGTHS_mm),//{24}
                    h_w.ToSmartString(DataType.LENGTHS_mm), //{25}
                    Result.ToSmartString(DataType.AREA_m2), //{26}
                    "SCI P358 p.121",
                    EQuationPriority.High);
            else
                AddEquationToLog("{6} = Max({7} - {8}*{9} - {10}*{11} + (({12} + 2*{13})*{9}/2) + (({12} + 2*{14})*{11}/2), {15}*{12}) = Max({16} - {17}*{18} - {19}*{20} + (({21} + 2*{22})*{18}/2) + (({21} + 2*{23})*{20}/2), {24}*{21}) = {5}{25}{5}",
                    "~*s~",               //<--Separator start
                    "~*S~",               //<--Separator end
                    "~Unit1~",            //<--Current units identifier
                    "~symbol~",           //<--Symbol yes/no identifier
                    "~*I~",               //<--Italic identifier
                    "~*B~",               //<--Bold identifier
                    Nomenclature.DisplayName(Symbol.A_g),
                    Nomenclature.DisplayName(Symbol.A),
                    Nomenclature.DisplayName(Symbol.b_fTop),
                    Nomenclature.DisplayName(Symbol.t_fTop),
                    Nomenclature.DisplayName(Symbol.b_fBottom),
                    Nomenclature.DisplayName(Symbol.t_fBottom),
                    Nomenclature.DisplayName(Symbol.t_w),
                    Nomenclature.DisplayName(Symbol.r_bTop),
                    Nomenclature.DisplayName(Symbol.r_bBottom),
                    Nomenclature.DisplayName(Symbol.h_w),
                    A_g.ToSmartString(DataType.AREA_m2), //{16}
                    b_fTop.ToSmartString(DataType.LENGTHS_mm),//{17}
                    t_fTop.ToSmartString(DataType.LENGTHS_mm),//{18}
                    b_fBottom.ToSmartString(DataType.LENGTHS_mm), //{19}
                    t_fBottom.ToSmartString(DataType.LENGTHS_mm), //{20}
                    t_w.ToSmartString(DataType.LENGTHS_mm), //{21}
                    r_bTop.ToSmartString(DataType.LENGTHS_mm),//{22}
                    r_bBottom.ToSmartString(DataType.LENGTHS_mm),//{23}
                    h_w.ToSmartString(DataType.LENGTHS_mm), //{24}
                    Result.ToSmartString(DataType.AREA_m2), //{25}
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
        /// <param name="A_g">The varaiable A_g.</param>
        /// <param name="b_fTop">The varaiable b_ftop.</param>
        /// <param name="t_fTop">The varaiable t_fTop.</param>
        /// <param name="b_fBottom">The varaiable b_fBottom.</param>
        /// <param name="t_fBottom">The varaiable t_fBottom.</param>
        /// <param name="t_w">The varaiable t_w.</param>
        /// <param name="r_bTop">The varaiable r_bTop.</param>
        /// <param name="r_bBottom">The varaiable r_bBottom.</param>
        /// <param name="h_w">The varaiable h_w.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double Calc(double TimesFactor, double A_g, double b_fTop, double t_fTop, double b_fBottom, double t_fBottom, double t_w, double r_bTop, double r_bBottom, double h_w)
        {
            double result;

            // The first argument removes both flange areas from A_g and adds back, at each flange,
            // a strip t_w + 2 r_b wide and half a flange thick. The second argument is the plain
            // web area h_w * t_w. Max returns the larger, so the web area is a floor on the
            // result. Top and bottom flanges are handled separately, so unequal flanges are
            // allowed. Example: A_g 5000 mm², both flanges 150 x 10 mm, t_w 8, r_b 10 and h_w 300
            // mm give 5000 - 1500 - 1500 + 140 + 140 = 2280 against a web area of 2400, so the
            // result is 2400 mm².
            result = TimesFactor * (MathExtensions.MathEx.Max( A_g - b_fTop * t_fTop - b_fBottom * t_fBottom + (t_w + 2 * r_bTop) * t_fTop / 2  + (t_w + 2 * r_bBottom) * t_fBottom/2,h_w*t_w));

            // Logging runs after Max, so the entry shows the chosen value rather than the first
            // argument.
            if (IsLogginActive())
                WriteToLog(TimesFactor, A_g, b_fTop, t_fTop,b_fBottom, t_fBottom, t_w, r_bTop, r_bBottom, h_w, result);

            return result;

        }

        /// <summary>
        /// Calcs the specified times factor.
        /// This equation is done using the automatic written calc process.
        /// </summary>
        /// <param name="A_g">The varaiable A_g.</param>
        /// <param name="b_fTop">The varaiable b_ftop.</param>
        /// <param name="t_fTop">The varaiable t_fTop.</param>
        /// <param name="b_fBottom">The varaiable b_fBottom.</param>
        /// <param name="t_fBottom">The varaiable t_fBottom.</param>
        /// <param name="t_w">The varaiable t_w.</param>
        /// <param name="r_bTop">The varaiable r_bTop.</param>
        /// <param name="r_bBottom">The varaiable r_bBottom.</param>
        /// <param name="h_w">The varaiable h_w.</param>
        /// <returns>The value of the calculated parameter.</returns>
        public static double Calc(double A_g, double b_fTop, double t_fTop, double b_fBottom, double t_fBottom, double t_w, double r_bTop, double r_bBottom, double h_w)
        {
            // This must stay identical to the scaled overload's expression. The integer 2 and the
            // division by 2 mix with doubles, so no integer division occurs. A_g must be in the
            // square of the length unit used by the other inputs. This overload takes nine doubles
            // and the scaled one ten, so an extra leading value silently becomes TimesFactor.
            double result = MathExtensions.MathEx.Max(A_g - b_fTop * t_fTop - b_fBottom * t_fBottom + (t_w + 2 * r_bTop) * t_fTop / 2 + (t_w + 2 * r_bBottom) * t_fBottom / 2, h_w * t_w);


            // A factor of 1 is logged so the entry matches this unscaled result.
            if (IsLogginActive())
                WriteToLog(1, A_g, b_fTop, t_fTop, b_fBottom, t_fBottom, t_w, r_bTop, r_bBottom, h_w, result);

            return result;

        }
        #endregion
    }
}
