/*
 * Computes the dimensionless ratio (4*d - D_h)/(4*d), optionally multiplied by a factor, and logs
 * the working when logging is active. The result is formatted with a plain data type rather than
 * the length type used for d and D_h, which fits its lack of units.
 */
using System;
using JalsaLia;
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Equations
{

	///<summary>
	///Maximum ratio of the prying distance, skd
	///</summary>
	public class EqMaximumPryingDistanceRatio : EqEquation
    {

      /// <summary>
      /// d appears twice in each template, in the numerator and in the denominator, so both places
      /// reuse the same placeholder index.
      /// </summary>
      private static void WriteToLog(global::System.Double TimesFactor, global::System.Double d, global::System.Double D_h, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * ((4*{8} - {9})/(4*{8})) = {7} * ((4*{10} - {11})/(4*{10})) = {5}{12}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(248), TimesFactor.ToSmartString((DataType) 0), Nomenclature.DisplayName(64), Nomenclature.DisplayName(73), d.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), D_h.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 0)}, "BCSA-Appendix D", (EQuationPriority) 1);
        }
        else
        {AddEquationToLog("{6} = (4*{7} - {8})/(4*{7}) = (4*{9} - {10})/(4*{9}) = {5}{11}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(248), Nomenclature.DisplayName(64), Nomenclature.DisplayName(73), d.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), D_h.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 0)}, "BCSA-Appendix D", (EQuationPriority) 1);
        }}

        ///<summary>
        ///Maximum ratio of the prying distance, skd
        ///</summary>
        public static global::System.Double Calc(global::System.Double TimesFactor, global::System.Double d, global::System.Double D_h)
        {
            // The factor scales the finished ratio and does not touch d or D_h.
            Double Result=TimesFactor * ((4 * d - D_h) / (4 * d));
            if(IsLogginActive()){
                WriteToLog(TimesFactor, d, D_h, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum ratio of the prying distance, skd
        ///</summary>
        public static global::System.Double Calc(global::System.Double d, global::System.Double D_h)
        {
            // d = 20 mm and D_h = 22 mm give (80 - 22)/80 = 0.725. d = 0 divides by zero, giving
            // NaN or an infinity, and a D_h above 4*d makes the ratio negative.
            Double Result=(4 * d - D_h) / (4 * d);
            if(IsLogginActive()){
                WriteToLog(1, d, D_h, Result);}
            return Result;
        }
    }
}
