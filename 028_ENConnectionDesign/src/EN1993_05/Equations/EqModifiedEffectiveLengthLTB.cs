/*
 * Computes a modified length as L_b·√(1 + 2·l_n/L_b·(K² + 2K)), optionally scaled by a multiplier,
 * and logs the formula with its symbols and values when equation logging is on. Both Calc
 * overloads evaluate the result before the logging check. The one without a multiplier passes 1.0,
 * so WriteToLog can select the template that omits it.
 */
using System;
using ConnectionDesignFramework;
using General.Core;

using General.DataRepository;
using ConnectionDesignFramework.Design;


namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqModifiedEffectiveLengthLTB : EqEquation
    {

        /// <summary>
        /// L_b and the result are formatted as DataType.LengthLarge, l_n as LengthDistanceSmall,
        /// and K with no data type. The exponents 2.0 and 1/2 are enclosed in {1} placeholders.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_b, double l_n, double K, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*(1.0 + 2.0*{9}/{8}*({10}{1}2.0{1} + 2.0*{10})){1}(1/2){1}) = {7} * ({11}*(1.0 + 2.0*{12}/{11}*({13}{1}2.0{1} + 2.0*{13})){1}(1/2){1}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.L_2, //6
                TimesFactor.ToSmartString(), //7
                Nomenclature.NDisplayName.L, //8
                Nomenclature.NDisplayName.l_n, //9
                Nomenclature.NDisplayName.k, //10
                L_b.ToSmartString(DataType.LengthLarge), //11
                l_n.ToSmartString(DataType.LengthDistanceSmall), //12
                K.ToSmartString(), //13
                Result.ToSmartString(DataType.LengthLarge), //14
},
                  "SCI P358 p.20, p.126", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = {7}*(1.0 + 2.0*{8}/{7}*({9}{1}2.0{1} + 2.0*{9})){1}(1/2){1} = {10}*(1.0 + 2.0*{11}/{10}*({12}{1}2.0{1} + 2.0*{12})){1}(1/2){1} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.NDisplayName.L_2, //6
                Nomenclature.NDisplayName.L, //7
                Nomenclature.NDisplayName.l_n, //8
                Nomenclature.NDisplayName.k, //9
                L_b.ToSmartString(DataType.LengthLarge), //10
                l_n.ToSmartString(DataType.LengthDistanceSmall), //11
                K.ToSmartString(), //12
                Result.ToSmartString(DataType.LengthLarge), //13
},
                  "SCI P358 p.20, p.126", EQuationPriority.High);

            }
        }


        
        public static double Calc(double TimesFactor, double L_b, double l_n, double K)
        {
            // The square root is taken as Math.Pow(..., 0.5). Example: L_b = 4000, l_n = 200 and K
            // = 0.5 give K² + 2K = 1.25 and 2·200/4000 = 0.1, so the radicand is 1.125. Its root
            // is ≈ 1.0607, and the result ≈ 4242.6. K = 0 or l_n = 0 returns L_b unchanged. L_b =
            // 0 makes l_n/L_b infinite or NaN, and a negative radicand yields NaN.
            double Result = TimesFactor * (L_b * Math.Pow(1.0 + 2.0 * l_n / L_b * (Math.Pow(K, 2.0) + 2.0 * K), 1.0 / 2.0));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, L_b, l_n, K, Result);

            return Result;
        }


        public static double Calc(double L_b, double l_n, double K)
        {
            // Same expression with an implicit multiplier of 1.
            double Result = (L_b * Math.Pow(1.0 + 2.0 * l_n / L_b * (Math.Pow(K, 2.0) + 2.0 * K), 1.0 / 2.0));

            if (EqEquation.IsLogginActive()) WriteToLog(1.0, L_b, l_n, K, Result);

            return Result;
        }
        
        
    }
}
