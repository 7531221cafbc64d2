/*
 * Computes the dimensionless ratio (235 N/mm² / f_y)^½, optionally multiplied by TimesFactor, and
 * logs it at medium priority using symbols from NomenclatureTubular. The 235 constant is assembled
 * from GlobalUnitSystem's N and mm values rather than written as a bare number, so it is divided
 * by f_y in the same units.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqEpsilonConstantClassification : EqEquation
	{
		/// <summary>
		/// The logged text shows the constant as 235 with an MPa label, while Result is formatted
		/// with no unit type. The factor branch puts TimesFactor at {7} and shifts each later index
		/// by one.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double f_y, double Result)
		{
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((235 {2}[MPa]{2}/{8}){1}1/2{1}) = {7} * ((235 {2}[MPa]{2}/{9}){1}1/2{1}) = {5}{10}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureTubular.DisplayName(76), DoubleExtension.ToSmartString(TimesFactor), NomenclatureTubular.DisplayName(87), DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                                 "[EC3-1] Tab. 5.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (235 {2}[MPa]{2}/{7}){1}1/2{1} = (235 {2}[MPa]{2}/{8}){1}1/2{1} = {5}{9}{5}",
                                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                NomenclatureTubular.DisplayName(76), NomenclatureTubular.DisplayName(87), DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result) },
                                 "[EC3-1] Tab. 5.2", EQuationPriority.Medium);
		}

        public static Double Calc(double TimesFactor,
                                  double f_y)
        {
            // Example: f_y 355 MPa gives (235/355)^½ = 0.662^½ ≈ 0.814, and f_y 235 MPa gives
            // exactly 1; a smaller f_y raises the value. An f_y of zero divides by zero and gives
            // infinity, and a negative f_y gives NaN from Math.Sqrt.
            var Result = (TimesFactor * Math.Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm /
                                                           f_y));
			
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_y, Result);
						
						
            return Result;
        }
		
        public static Double Calc(double f_y)
        {
            // Same ratio without the factor; it logs with 1 in the factor slot.
            var Result = (Math.Sqrt(235.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm /
                                                           f_y));
			
            if (IsLogginActive())
                WriteToLog(1, f_y, Result);
						
						
            return Result;
        }
	}
}
