namespace AISCSpecifications.AISC360._2005.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;
		
    /// <summary>
    /// Net area of a plate of length l and thickness t after removing n holes of size L_h. For
    /// example, l=10, n=2, L_h=1 and t=0.5 give (10 - 2*1)*0.5 = 4.
    /// </summary>
    public class EqNetArea : EqEquation
    {
		/// <summary>
		/// The two formats differ only in that the first wraps the expression in the factor at {7},
		/// so every later placeholder index is one higher than in the second.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double l, double n, double L_h, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			    AddEquationToLog("{6} = {7} * (({8} - {9}*{10})*{11}) = {7} * (({12} - {13}*{14})*{15}) = {5}{16}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
					    EquationNomenclatureAISC360.DisplayName(25),
					    TimesFactor.ToSmartString(DataType.DangerTolerance),
						EquationNomenclatureAISC360.DisplayName(355),
					    EquationNomenclatureAISC360.DisplayName(487),
						EquationNomenclatureAISC360.DisplayName(384),
						EquationNomenclatureAISC360.DisplayName(697),
					    l.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    n.ToSmartString(DataType.DangerTolerance),
					    L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					"Sec. D3-2",
					Priority: EQuationPriority.Low
			    );
		    else
			    AddEquationToLog("{6} = ({7} - {8}*{9})*{10} = ({11} - {12}*{13})*{14} = {5}{15}{5}", 
					new string[]
					{           
					    "~*s~", 
					    "~*S~", 
					    "~Unit1~",
					    "~symbol~",
						"~*I~",
						"~*B~",
					    EquationNomenclatureAISC360.DisplayName(25),
					    EquationNomenclatureAISC360.DisplayName(355),
						EquationNomenclatureAISC360.DisplayName(487),
						EquationNomenclatureAISC360.DisplayName(384),
						EquationNomenclatureAISC360.DisplayName(697),
					    l.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    n.ToSmartString(DataType.DangerTolerance),
					    L_h.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
						t.ToSmartString(DataType.Dimension, "{2}[", "]{2}"),
					    Result.ToSmartString(DataType.SectionProperty, "{2}[", "]{2}"),
					},
					 "Sec. D3-2",
					Priority: EQuationPriority.Low
			    );    
		}
		/// <summary>
		/// Calculates the <see cref="TimesFactor"/>*((<see cref="l"/> - <see cref="n"/>*<see cref="L_h"/>)*<see cref="t"/>)
		/// </summary>
		/// <param name="TimesFactor">Factor the result is multiplied by</param>
		/// <param name="l">Length</param>
		/// <param name="n">Number of fastener holes </param>
		/// <param name="L_h">Diameter of holes </param>
		/// <param name="t">Thickness of the tension member</param>
		public static double Calc(double TimesFactor, double l, double n, double L_h, double t)
		{
			// Inputs are not checked: when n*L_h exceeds l the negative area is returned and
			// logged as is.
			double Result = TimesFactor * ((l - n * L_h) * t);

			// The log is written only after Result is final, so turning logging on or off never
			// changes the returned value.
			if(IsLogginActive())
				WriteToLog(TimesFactor, l, n, L_h, t, Result);

			return Result;
		}
		/// <summary>
		/// Calculates the (<see cref="l"/> - <see cref="n"/>*<see cref="L_h"/>)*<see cref="t"/> 
		/// </summary>
		/// <param name="l">Length</param>
		/// <param name="n">Number of fastener holes </param>
		/// <param name="L_h">Diameter of holes </param>
		/// <param name="t">Thickness of the tension member</param>
		public static double Calc(double l, double n, double L_h, double t)
		{
			double Result = (l - n * L_h) * t;
		    
			// Logs with a factor of 1 so the one writer serves both overloads;
			// MustApplyTimesFactor decides which format is shown.
			if(IsLogginActive())
				WriteToLog(1, l, n, L_h, t, Result);
			return Result;
		}
    }
}
