/*
 * Computes a second moment of area for two plates of equal thickness t_p and widths b and b_inner.
 * It sums each plate's own width × t_p³/12 term with the parallel-axis term t_p × width × (offset
 * from y_g)². The TimesFactor overload multiplies the whole sum. Both Calc overloads evaluate the
 * expression with Math.Pow and then call the private WriteToLog. When logging is active,
 * WriteToLog records the formula, the substituted values and the result formatted as a moment of
 * inertia, at low priority and with an empty reference. No state is kept.
 */
namespace AISCSpecifications.AISC360._2005.Equations
{
    using System;
    using General.Core;
    using ConnectionDesignFramework.Design;
		
    public class EqMomentOfIntertiaOfTheInnerAndOuterPlates : EqEquation
    {
		/// <summary>
		/// y_outer and y_inner are subtracted from y_g, so they must be measured on the same axis;
		/// only their distance from y_g enters the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_p, double b, double b_inner, double y_g, double y_outer, double y_inner, double Result)
		{
			// Exponents are written between {1} markers in the templates. t_p, b, b_inner and y_g
			// each appear several times by repeating their placeholder index. The factored version
			// shifts every index after {6} by one.
			if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * ({8}{1}3{1}/12.0*({9} + {10}) + {8}*(({11} - {12}){1}2{1}*{9} + ({11} - {13}){1}2{1}*{10})) = {7} * ({14}{1}3{1}/12.0*({15} + {16}) + {14}*(({17} - {18}){1}2{1}*{15} + ({17} - {19}){1}2{1}*{16})) = {5}{20}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(316),
					    TimesFactor.ToSmartString(DataType.DangerTolerance),
					    EquationNomenclatureAISC360.DisplayName(726),
						EquationNomenclatureAISC360.DisplayName(57),
						EquationNomenclatureAISC360.DisplayName(78),
						EquationNomenclatureAISC360.DisplayName(803),
						EquationNomenclatureAISC360.DisplayName(805),
						EquationNomenclatureAISC360.DisplayName(804),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						b.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						b_inner.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						y_g.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						y_outer.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						y_inner.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
					},
					"",
                ConnectionDesignFramework.Design.EQuationPriority.Low
			    );
		    else
			    AddEquationToLog("{6} = {7}{1}3{1}/12.0*({8} + {9}) + {7}*(({10} - {11}){1}2{1}*{8} + ({10} - {12}){1}2{1}*{9}) = {13}{1}3{1}/12.0*({14} + {15}) + {13}*(({16} - {17}){1}2{1}*{14} + ({16} - {18}){1}2{1}*{15}) = {5}{19}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
						EquationNomenclatureAISC360.DisplayName(316),
					    EquationNomenclatureAISC360.DisplayName(726),
						EquationNomenclatureAISC360.DisplayName(57),
						EquationNomenclatureAISC360.DisplayName(78),
						EquationNomenclatureAISC360.DisplayName(803),
						EquationNomenclatureAISC360.DisplayName(805),
						EquationNomenclatureAISC360.DisplayName(804),
						t_p.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						b.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						b_inner.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						y_g.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						y_outer.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						y_inner.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
					},
					"",
                    ConnectionDesignFramework.Design.EQuationPriority.Low
			    );    
		}
		/// <summary>
		/// Calculates: <see cref="TimesFactor"/>*(<see cref="t_p"/>{3}/12.0*(<see cref="b"/> + <see cref="b_inner"/>) + <see cref="t_p"/>*((<see cref="y_g"/> - <see cref="y_outer"/>){2}*<see cref="b"/> + (<see cref="y_g"/> - <see cref="y_inner"/>){2}*<see cref="b_inner"/>))
		/// </summary>
		/// <param name="TimesFactor"></param>
		/// <param name="t_p"></param>
		/// <param name="b"></param>
		/// <param name="b_inner"></param>
		/// <param name="y_g"></param>
		/// <param name="y_outer"></param>
		/// <param name="y_inner"></param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double t_p, double b, double b_inner, double y_g, double y_outer, double y_inner)
		{
			// Differences are squared, so a plate on either side of y_g contributes the same. For
			// example, t_p = 1, b = 10, b_inner = 8, y_g = 5, y_outer = 0.5 and y_inner = 9.5 give
			// 1/12 × 18 = 1.5 plus 1 × (4.5² × 10 + 4.5² × 8) = 364.5, a total of 366.
			double Result = TimesFactor * (Math.Pow(t_p , 3)/12.0 * (b + b_inner) + t_p * ((Math.Pow(y_g - y_outer, 2)) * b + (Math.Pow(y_g - y_inner, 2)) * b_inner));

		    if(IsLogginActive())
				WriteToLog(TimesFactor, t_p, b, b_inner, y_g, y_outer, y_inner, Result);

			return Result;
		}
		/// <summary>
		/// Calculates: (<see cref="t_p"/>{3}/12.0*(<see cref="b"/> + <see cref="b_inner"/>) + <see cref="t_p"/>*((<see cref="y_g"/> - <see cref="y_outer"/>){2}*<see cref="b"/> + (<see cref="y_g"/> - <see cref="y_inner"/>){2}*<see cref="b_inner"/>))
		/// </summary>
		/// <param name="t_p"></param>
		/// <param name="b"></param>
		/// <param name="b_inner"></param>
		/// <param name="y_g"></param>
		/// <param name="y_outer"></param>
		/// <param name="y_inner"></param>
		/// <returns></returns>
		public static double Calc(double t_p, double b, double b_inner, double y_g, double y_outer, double y_inner)
		{
			// Same sum without the factor, logged with a factor of 1. When y_outer and y_inner
			// both equal y_g, only t_p³/12 × (b + b_inner) remains.
			double Result = Math.Pow(t_p , 3)/12.0 * (b + b_inner) + t_p * ((Math.Pow(y_g - y_outer, 2)) * b + (Math.Pow(y_g - y_inner, 2)) * b_inner);

		    if(IsLogginActive())
				WriteToLog(1, t_p, b, b_inner, y_g, y_outer, y_inner, Result);
			return Result;
		}
    }
}
