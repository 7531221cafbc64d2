/*
 * Computes the fin plate bending stress as the smaller of F_v*a/Z_gross and p_yf, optionally
 * multiplied by a factor, and writes the working to the equation log. Both public Calc overloads
 * compute the value first. Only then, and only if logging is active, do they pass every input and
 * the result to WriteToLog, so the log shows the returned number. The overload without a factor
 * passes 1.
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
	///Maximum bending stress in the fin plate, Bs
	///</summary>
	public class EqMaximumBendingStressInTheFinPlate : EqEquation
    {

      /// <summary>
      /// Picks one of two templates depending on MustApplyTimesFactor. In both, placeholders {0} to
      /// {5} point at the six leading marker strings, and the later indices point at the display
      /// names and formatted values in array order.
      /// </summary>
      private static void WriteToLog(global::System.Double TimesFactor, global::System.Double F_v, global::System.Double a, global::System.Double Z_gross, global::System.Double p_yf, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (min(({8}*{9})/{10}, {11})) = {7} * (min(({12}*{13})/{14}, {15})) = {5}{16}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(108), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(125), Nomenclature.DisplayName(0), Nomenclature.DisplayName(393), Nomenclature.DisplayName(326), F_v.ToSmartString((DataType) 3, @"{2}[", @"]{2}"), a.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Z_gross.ToSmartString((DataType) 26, @"{2}[", @"]{2}"), p_yf.ToSmartString((DataType) 34, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 34, @"{2}[", @"]{2}")}, "BCSA-JSCSC p167", (EQuationPriority) 1);
        }
        else
        {AddEquationToLog("{6} = min(({7}*{8})/{9}, {10}) = min(({11}*{12})/{13}, {14}) = {5}{15}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(108), Nomenclature.DisplayName(125), Nomenclature.DisplayName(0), Nomenclature.DisplayName(393), Nomenclature.DisplayName(326), F_v.ToSmartString((DataType) 3, @"{2}[", @"]{2}"), a.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Z_gross.ToSmartString((DataType) 26, @"{2}[", @"]{2}"), p_yf.ToSmartString((DataType) 34, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 34, @"{2}[", @"]{2}")}, "BCSA-JSCSC p167", (EQuationPriority) 1);
        }}

        ///<summary>
        ///Maximum bending stress in the fin plate, Bs
        ///</summary>
        public static global::System.Double Calc(global::System.Double TimesFactor, global::System.Double F_v, global::System.Double a, global::System.Double Z_gross, global::System.Double p_yf)
        {
            // The factor multiplies after the cap, so the result can exceed p_yf when TimesFactor
            // is above 1. With a quotient of 250 and p_yf of 275, a factor of 1.2 returns 1.2*250
            // = 300.
            Double Result=(TimesFactor * MathEx.Min((F_v * a) / Z_gross, p_yf));
            if(IsLogginActive()){
                WriteToLog(TimesFactor, F_v, a, Z_gross, p_yf, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum bending stress in the fin plate, Bs
        ///</summary>
        public static global::System.Double Calc(global::System.Double F_v, global::System.Double a, global::System.Double Z_gross, global::System.Double p_yf)
        {
            // Example in consistent units: F_v 100000, a 50 and Z_gross 20000 give 100000*50/20000
            // = 250, below a p_yf of 275, so 250 is returned. A zero Z_gross makes the quotient
            // infinite, or NaN if F_v*a is also zero, in double arithmetic.
            Double Result=MathEx.Min((F_v * a) / Z_gross, p_yf);
            if(IsLogginActive()){
                WriteToLog(1, F_v, a, Z_gross, p_yf, Result);}
            return Result;
        }
    }
}
