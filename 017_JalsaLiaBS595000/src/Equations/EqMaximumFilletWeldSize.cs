/*
 * Returns the fixed maximum fillet weld size of 12 mm in the global length unit, optionally
 * multiplied by a factor. The value is written to the equation log when logging is active, and the
 * overload without a factor logs with a factor of 1.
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
	///Maximum Fillet Weld Size
	///</summary>
	public class EqMaximumFilletWeldSize : EqEquation
    {

      /// <summary>
      /// Without a factor, the template shows only the literal 12 mm and never formats Result, so
      /// the logged number comes from the text and not from the computation.
      /// </summary>
      private static void WriteToLog(global::System.Double TimesFactor, global::System.Double Result)
      {
        if(MustApplyTimesFactor(TimesFactor))
        {AddEquationToLog("{6} = {7} * (12 {2}[mm]{2}) = {7} * (12 {2}[mm]{2}) = {5}{8}{5}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(343), TimesFactor.ToSmartString(0), Result.ToSmartString((DataType) 8, @"{2}[", @"]{2}")}, "BCSA-JSCMC p15", 0);
        }
        else
        {AddEquationToLog("{6} = 12 {2}[mm]{2}", new String[] {@"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~", Nomenclature.DisplayName(343)}, "BCSA-JSCMC p15", 0);
        }}

        ///<summary>
        ///Maximum Fillet Weld Size
        ///</summary>
        public static global::System.Double Calc(global::System.Double TimesFactor)
        {
            // The factor multiplies the constant directly, so a factor of 2 returns 24 mm.
            Double Result=TimesFactor * (12 * GlobalUnitSystem.Length.mm);
            if(IsLogginActive()){
                WriteToLog(TimesFactor, Result);}
            return Result;
        }
        ///<summary>
        ///Maximum Fillet Weld Size
        ///</summary>
        public static global::System.Double Calc()
        {
            // Takes no inputs, so every call returns the same length.
            Double Result=12 * GlobalUnitSystem.Length.mm;
            if(IsLogginActive()){
                WriteToLog(1, Result);}
            return Result;
        }
    }
}
