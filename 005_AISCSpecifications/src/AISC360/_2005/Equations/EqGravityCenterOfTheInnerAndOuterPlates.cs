/*
 * Computes an area-weighted centroid distance for two strips of common thickness t_p. The outer
 * strip (width b) is weighted by y_outer and the inner strip (width b_inner) by y_inner, and their
 * sum of first moments is divided by A_g. A_g is a caller input rather than being derived here.
 * EqGrossAreaOfInnerAndOuterPlates in this namespace returns b*t_p + b_inner*t_p, and passing that
 * value makes the result a true weighted mean. When logging is active, the formula is logged with
 * low priority and an empty reference label.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
	public class EqGravityCenterOfTheInnerAndOuterPlates : EqEquation
	{
		/// <summary>
		/// Both templates list t_p once per term, which is why its symbol and value indices appear
		/// twice in each formula string.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double y_outer, double t_p, double b, double y_inner, double b_inner, double A_g, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8}*{9}*{10} + {11}*{9}*{12})/{13}) = {7} * (({14}*{15}*{16} + {17}*{15}*{18})/{19}) = {5}{20}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(803), TimesFactor.ToSmartString(DataType.Any), EquationNomenclatureAISC360.DisplayName(805), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(57), EquationNomenclatureAISC360.DisplayName(804), EquationNomenclatureAISC360.DisplayName(78), EquationNomenclatureAISC360.DisplayName(17), y_outer.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), y_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = ({7}*{8}*{9} + {10}*{8}*{11})/{12} = ({13}*{14}*{15} + {16}*{14}*{17})/{18} = {5}{19}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(803), EquationNomenclatureAISC360.DisplayName(805), EquationNomenclatureAISC360.DisplayName(726), EquationNomenclatureAISC360.DisplayName(57), EquationNomenclatureAISC360.DisplayName(804), EquationNomenclatureAISC360.DisplayName(78), EquationNomenclatureAISC360.DisplayName(17), y_outer.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), b.ToSmartString(DataType.Length, "{2}[", "]{2}"), y_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_inner.ToSmartString(DataType.Length, "{2}[", "]{2}"), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double y_outer, double t_p, double b, double y_inner, double b_inner, double A_g)
		{
			// Example: y_outer 10, t_p 1, b 8, y_inner 2, b_inner 4 and A_g 12 give (80 + 8) / 12
			// ≈ 7.333. A_g of 0 makes the double division return infinity, or NaN when the
			// numerator is also 0, rather than throw.
			double Result = TimesFactor * ((y_outer * t_p * b + y_inner * t_p * b_inner) / A_g);
			
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, y_outer, t_p, b, y_inner, b_inner, A_g, Result);
			}

			return Result;
		} // public static double Calc(double TimesFactor, double y_outer, double t_p, double b, double y_inner, double b_inner, double A_g)
        
        public static double Calc(double y_outer, double t_p, double b, double y_inner, double b_inner, double A_g)
        {
			// With A_g = b*t_p + b_inner*t_p, equal distances y_outer = y_inner = y give back y,
			// which serves as a quick check after any edit.
			double Result = (y_outer * t_p * b + y_inner * t_p * b_inner) / A_g;
            
            if (IsLogginActive())
            {
                WriteToLog(1, y_outer, t_p, b, y_inner, b_inner, A_g, Result);
            }
            
            return Result;
        } // public static double Calc(double y_outer, double t_p, double b, double y_inner, double b_inner, double A_g)

	} // public class EqGravityCenterOfTheInnerAndOuterPlates : EqEquation
} // namespace AISCSpecifications.AISC360._2005.Equations
