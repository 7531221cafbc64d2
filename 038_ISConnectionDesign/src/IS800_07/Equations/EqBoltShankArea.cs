/*
 * Computes the gross area of a circular bolt shank as π/4 · d², optionally scaled by a multiplier,
 * and logs the working at Medium priority with an empty clause label. Each Calc overload squares d
 * with Math.Pow and calls WriteToLog only while IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltShankArea : EqEquation
    {
        /// <summary>
        /// The diameter is formatted with the Force_mm type and the result with Force_mm2. The {1}
        /// markers around the 2 in the format render it as an exponent.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored form {7} is the multiplier, {8} the diameter symbol, {9} its
                // value and {10} the area.
                AddEquationToLog("{6} = {7} * (π/4*{8}{1}2{1}) = {7} * (π/4*{9}{1}2{1}) = {5}{10}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_17_Area),
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),
                        Nomenclature.Disp_d_Bolt__Unthreaded,

                        d.ToSmartString(Nomenclature.dt.Force_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}")
                    }
                    , "", EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog("{6} = π/4*{7}{1}2{1} = π/4*{8}{1}2{1} = {5}{9}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.DisplayName(Nomenclature.r.r_17_Area),
                        Nomenclature.Disp_d_Bolt__Unthreaded,

                        d.ToSmartString(Nomenclature.dt.Force_mm, "{2}[", "]{2}"),
                        Result.ToSmartString(Nomenclature.dt.Force_mm2, "{2}[", "]{2}")
                    }
                    , "", EQuationPriority.Medium
                    );
            }
        }

        /// <summary>
        /// Example: d 20 gives π/4 · 400 ≈ 314.16, and with TimesFactor 2 it gives ≈ 628.32. A
        /// negative d gives the same area as its positive value because d is squared.
        /// </summary>
        static public double Calc(double TimesFactor, double d)
        {
            double Result = TimesFactor * (double)(Math.PI / 4 * Math.Pow(d, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d, Result);
            }

            return Result;
        }

        /// <summary>
        /// This overload returns the unscaled area and logs it with a factor of 1.
        /// </summary>
        static public double Calc(double d)
        {
            double Result = (double)(Math.PI / 4 * Math.Pow(d, 2));

            if (IsLogginActive())
            {
                WriteToLog(1, d, Result);
            }

            return Result;
        }
    }
}
