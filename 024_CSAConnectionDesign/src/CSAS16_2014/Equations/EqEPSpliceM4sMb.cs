/*
 * Computes a moment as π * d_f³ * f_yb / 32, optionally multiplied by a times factor. The result
 * is labelled with display-name index 55, the index EqEPSpliceM4sThinPlate uses for its M_b input.
 * Each Calc overload computes first and logs only while logging is active. The two-argument
 * overload is the unscaled case and logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqEPSpliceM4sMb : EqEquation
    {
        /// <summary>
        /// The π symbol and the divisor 32 are written literally in both templates, while the
        /// exponent 3 is wrapped in the index-1 token the same way the other equations wrap their
        /// exponents. Only d_f, f_yb and the result are formatted with units.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_f, double f_yb, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((π*{8}{1}3{1}*{9})/32) = {7} * ((π*{10}{1}3{1}*{11})/32) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~", 
                        "~Unit1~",              
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(55),
                        TimesFactor.ToSmartString(DataType.NODIM),
                        NomenclatureEPSpliceCSA.DisplayName(72), 
                        NomenclatureEPSpliceCSA.DisplayName(73), 
                        d_f.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_yb.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (π*{7}{1}3{1}*{8})/32 = (π*{9}{1}3{1}*{10})/32 = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        
                        NomenclatureEPSpliceCSA.DisplayName(55),
                        NomenclatureEPSpliceCSA.DisplayName(72), 
                        NomenclatureEPSpliceCSA.DisplayName(73), 
                        d_f.ToSmartString(DataType.length, "{2}[", "]{2}"),
                        f_yb.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.moment, "{2}[", "]{2}")
                    }
                                    , "ASI DG24 Sec. 4.11.5", EQuationPriority.Low);
            
        }

        public static double Calc(double TimesFactor, double d_f, double f_yb)
        {
            // Because d_f is cubed, doubling d_f multiplies the result by eight. Example: d_f =
            // 20, f_yb = 640 gives π * 8000 * 640 / 32 = π * 160,000, about 502,655.
            double Result = TimesFactor * ((Math.PI* Math.Pow(d_f,3)*f_yb/32));
            if (IsLogginActive()) WriteToLog(TimesFactor, d_f, f_yb, Result);
            return Result;
        }
        public static double Calc(double d_f, double f_yb)
        {
            double Result = (Math.PI * Math.Pow(d_f, 3) * f_yb / 32);
            // Same expression without the factor; 1 is passed so the shared log routine can be
            // reused.
            if (IsLogginActive()) WriteToLog(1, d_f, f_yb, Result);
            return Result;
        }
    }
}
