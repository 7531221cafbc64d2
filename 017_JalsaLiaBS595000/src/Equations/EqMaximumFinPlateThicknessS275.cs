/*
 * Computes the S275 maximum fin plate thickness as half of d, optionally multiplied by a factor.
 * The working is logged with a reference label when logging is active, and the overload without a
 * factor logs with a factor of 1.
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
	///Maximum Fin Plate Thickness S275
	///</summary>
	public class EqMaximumFinPlateThicknessS275 : EqEquation
    {

      /// <summary>
      /// The 0.5 coefficient appears as literal text in both templates, so it must match the
      /// constant in both Calc overloads, or the log will show a formula different from the one
      /// computed.
      /// </summary>
      private static void WriteToLog(global::System.Double TimesFactor, global::System.Double d, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(368), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(64), d.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "BCSA-JSCSC p156", 0);
        }
        else
        {AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(368), Nomenclature.DisplayName(64), d.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "BCSA-JSCSC p156", 0);
        }}

        ///<summary>
        ///Maximum Fin Plate Thickness S275
        ///</summary>
        public static global::System.Double Calc(global::System.Double TimesFactor, global::System.Double d)
        {
            // d = 20 mm with a factor of 1.1 gives 1.1*(0.5*20) = 11 mm.
            Double Result=TimesFactor * (0.5 * d);
            if(IsLogginActive()){
                WriteToLog(TimesFactor, d, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum Fin Plate Thickness S275
        ///</summary>
        public static global::System.Double Calc(global::System.Double d)
        {
            // The result keeps the unit of d, so d = 20 mm gives 10 mm. A negative d is not
            // rejected and yields a negative thickness.
            Double Result=0.5 * d;
            if(IsLogginActive()){
                WriteToLog(1, d, Result);}
            return Result;
        }
    }
}
