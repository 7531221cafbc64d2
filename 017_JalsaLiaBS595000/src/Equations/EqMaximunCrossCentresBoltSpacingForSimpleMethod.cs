/*
 * Computes the maximum cross centres bolt spacing as 0.55 times B, optionally multiplied by a
 * factor, and logs the working when logging is active. Its log entry uses the same display name as
 * the bolt spacing equation, and the overload without a factor logs with a factor of 1.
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
	///Maximum cross centres bolt spacing
	///</summary>
	public class EqMaximunCrossCentresBoltSpacingForSimpleMethod : EqEquation
    {

      /// <summary>
      /// The 0.55 coefficient is literal text in the templates, so it must match the constant used
      /// in both Calc overloads.
      /// </summary>
      private static void WriteToLog(global::System.Double TimesFactor, global::System.Double B, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (0.55*{8}) = {7} * (0.55*{9}) = {5}{10}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(354), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(25), B.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.3.4.2", 0);
        }
        else
        {AddEquationToLog("{6} = 0.55*{7} = 0.55*{8} = {5}{9}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(354), Nomenclature.DisplayName(25), B.ToSmartString((DataType) 8, @"{2}[", @"]{2}"), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "Cl. 6.3.4.2", 0);
        }}

        ///<summary>
        ///Maximum cross centres bolt spacing
        ///</summary>
        public static global::System.Double Calc(global::System.Double TimesFactor, global::System.Double B)
        {
            // B = 200 mm with a factor of 1.1 gives 1.1*110 = 121 mm.
            Double Result=TimesFactor * (0.55 * B);
            if(IsLogginActive()){
                WriteToLog(TimesFactor, B, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum cross centres bolt spacing
        ///</summary>
        public static global::System.Double Calc(global::System.Double B)
        {
            // B = 200 mm gives 0.55*200 = 110 mm, in the unit of B. No check is made on B, so zero
            // or negative widths pass straight through.
            Double Result=0.55 * B;
            if(IsLogginActive()){
                WriteToLog(1, B, Result);}
            return Result;
        }
    }
}
