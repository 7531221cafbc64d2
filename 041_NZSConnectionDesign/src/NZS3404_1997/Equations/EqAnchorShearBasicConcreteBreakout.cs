/*
 * Evaluates a basic concrete breakout shear strength for an anchor: k_2 newtons times (l/d_o)^0.2,
 * times the square root of d_o in millimetres times f_c in megapascals, times c_1 in millimetres
 * to the power 1.5, optionally scaled by an extra multiplier. Lengths and stress are divided by
 * one millimetre and by one newton per square millimetre from GlobalUnitSystem, so the powers act
 * on plain numbers. The leading factor of one newton then turns the product back into a force in
 * the internal unit system. Both Calc overloads compute the value first and, when IsLogginActive
 * reports true, pass inputs and result to WriteToLog, which records them under "Eq. 17-17".
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation: Anchor Shear Basic Concrete Breakout.
    /// </summary>
    public class EqAnchorShearBasicConcreteBreakout : EqEquation
    {
        /// <summary>
        /// Write Times Variable calculation into equation log.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="k_2"></param>
        /// <param name="l"></param>
        /// <param name="d_o"></param>
        /// <param name="f_c"></param>
        /// <param name="c_1"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, double k_2, double l, double d_o,
                                       double f_c, double c_1, double Result)
        {
            // The two templates print the same formula, once with symbols and once with numbers.
            // The first wraps it in the multiplier at placeholder 7, which moves symbols to 8–12,
            // values to 13–17 and the result to 18, against 7–11, 12–16 and 17 in the second. In
            // both templates the first six array entries are markup tokens: {1} encloses
            // exponents, {2} encloses bracketed unit labels and {5} surrounds the final value. The
            // d_o symbol and value are each referenced twice, since d_o appears in the ratio and
            // in the root. Template indices and array order must stay aligned, or a symbol prints
            // where a value belongs.
            if (MustApplyTimesFactor(TimesFactor)) //check if need for times factor
            {
                //write to log
                AddEquationToLog("{6} = {7} * ({8} {2}[N]{2}*({9}/{10}){1}0.2{1}*({10}/(1.0 {2}[mm]{2})*{11}/(1.0 {2}[MPa]{2})){1}1/2{1}*({12}/(1.0 {2}[mm]{2})){1}1.5{1}) = {7} * ({13} {2}[N]{2}*({14}/{15}){1}0.2{1}*({15}/(1.0 {2}[mm]{2})*{16}/(1.0 {2}[MPa]{2})){1}1/2{1}*({17}/(1.0 {2}[mm]{2})){1}1.5{1}) = {5}{18}{5}",
                                                      new string[]
                                                      {
                                                          "~*s~",
                                                          "~*S~",
                                                          "~Unit1~",
                                                          "~symbol~",
                                                          "~*I~",
                                                          "~*B~",
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sVb_c), 
                                                          TimesFactor.ToSmartString(),  
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sk), 
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sl),
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sd_o), 
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sf_c),
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sc_1), 
                                                          k_2.ToSmartString(), 
                                                          l.ToSmartString(DataType.Length), 
                                                          d_o.ToSmartString(DataType.Length), 
                                                          f_c.ToSmartString(DataType.Stress), 
                                                          c_1.ToSmartString(DataType.Length), 
                                                          Result.ToSmartString(DataType.Force)
                                                      },
                                                      "Eq. 17-17",
                                                      EQuationPriority.Medium
                );
            }
            else
            {
                //write to log
                AddEquationToLog("{6} = {7} {2}[N]{2}*({8}/{9}){1}0.2{1}*({9}/(1.0 {2}[mm]{2})*{10}/(1.0 {2}[MPa]{2})){1}1/2{1}*({11}/(1.0 {2}[mm]{2})){1}1.5{1} = {12} {2}[N]{2}*({13}/{14}){1}0.2{1}*({14}/(1.0 {2}[mm]{2})*{15}/(1.0 {2}[MPa]{2})){1}1/2{1}*({16}/(1.0 {2}[mm]{2})){1}1.5{1} = {5}{17}{5}",
                                                      new string[]
                                                      {
                                                          "~*s~",
                                                          "~*S~",
                                                          "~Unit1~",
                                                          "~symbol~",
                                                          "~*I~",
                                                          "~*B~",
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sVb_c), 
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sk), 
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sl),
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sd_o), 
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sf_c),
                                                          NomenclatureAnchor.DisplayName(NomenclatureAnchor.sc_1), 
                                                          k_2.ToSmartString(), 
                                                          l.ToSmartString(DataType.Length), 
                                                          d_o.ToSmartString(DataType.Length), 
                                                          f_c.ToSmartString(DataType.Stress), 
                                                          c_1.ToSmartString(DataType.Length), 
                                                          Result.ToSmartString(DataType.Force)
                                                      },
                                                      "Eq. 17-17",
                                                      EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Calculate Equation with additional times-Factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="k_2"></param>
        /// <param name="l"></param>
        /// <param name="d_o"></param>
        /// <param name="f_c"></param>
        /// <param name="c_1"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double k_2, double l, double d_o, double f_c, double c_1)
        {
            //the equation
            double Result = TimesFactor * (k_2 * GlobalUnitSystem.Force.N *
                                          Math.Pow((l / d_o), 0.2) *
                                          Math.Sqrt(d_o / (1 * GlobalUnitSystem.Length.mm) *
                                          f_c / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) *
                                          Math.Pow((c_1/(1*GlobalUnitSystem.Length.mm)), 1.5));

            //write equation calc to log
            if (IsLogginActive()) { WriteToLog(TimesFactor, k_2, l, d_o, f_c, c_1, Result); }

            // Worked example, taking the unit constants as 1 in a newton and millimetre based
            // system: k_2 = 7, l = 100, d_o = 20, f_c = 32 and c_1 = 100. These give (100/20)^0.2
            // = 5^0.2 ≈ 1.380, sqrt(20*32) = sqrt(640) ≈ 25.30 and 100^1.5 = 1000, so the bracket
            // is 7 * 1.380 * 25.30 * 1000 ≈ 244,300, and a multiplier of 0.75 returns about
            // 183,200. A negative f_c or d_o makes Math.Sqrt or Math.Pow yield NaN, which is
            // returned and logged as is. A c_1 of zero gives zero.
            return Result;
        }

        /// <summary>
        /// Calculate Equation.
        /// </summary>
        /// <param name="k_2"></param>
        /// <param name="l"></param>
        /// <param name="d_o"></param>
        /// <param name="f_c"></param>
        /// <param name="c_1"></param>
        /// <returns></returns>
        public static double Calc(double k_2, double l, double d_o, double f_c, double c_1)
        {
            //the equation
            double Result = k_2 * GlobalUnitSystem.Force.N *
                                          Math.Pow((l / d_o), 0.2) *
                                          Math.Sqrt(d_o / (1 * GlobalUnitSystem.Length.mm) *
                                          f_c / (1 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm)) *
                                          Math.Pow((c_1/(1*GlobalUnitSystem.Length.mm)), 1.5);

            //write equation calc to log
            if (IsLogginActive()) { WriteToLog(1.0, k_2, l, d_o, f_c, c_1, Result); }

            // This is the same expression without the multiplier, so the example above returns
            // about 244,300. The two overloads each repeat the formula rather than one calling the
            // other, so any change must be made in both. The log call passes 1.0 as the neutral
            // factor and leaves the template choice to MustApplyTimesFactor.
            return Result;
        }
    }
}
