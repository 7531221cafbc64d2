using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Beam web tying resistance for partial depth extended plate EN1993-05 9.2 (4)
	/// </summary>
	public class EqBeamWebTyingResistancePartialDepthEP : EqEquation
	  {
		#region Methods

		/// <summary>
		/// Wites to log in an equation string
		/// </summary>
		/// <param name="TimesFactor">times factor</param>
		/// <param name="t_w">web tying thickness</param>
		/// <param name="h_p">plate height</param>
		/// <param name="f_u">ultimate stress of the part in question</param>
		/// <param name="gamma_Mu">partial safety factor gamma M ultimate</param>
		/// <param name="Result">result</param>
		private static void WriteToLog(double TimesFactor, double t_w, double h_p, double f_u, double gamma_Mu, double Result)
		{
			// Keep both templates in step with the expression in Calc. Here h_p replaces the
			// h_b-minus-flanges height of the full-depth form.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// {7} is the times factor and is used in both halves. Values start at {12} and the
				// result is {16}.
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(160), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
					Nomenclature.DisplayName(468), Nomenclature.DisplayName(235), Nomenclature.DisplayName(179), Nomenclature.DisplayName(219),
					t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_Mu.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					1, EQuationPriority.Medium);
			}
			else
			{
				// Without the times factor, values start at {11} and the result is {15}.
				EqEquation.AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(160), Nomenclature.DisplayName(468), Nomenclature.DisplayName(235), Nomenclature.DisplayName(179), Nomenclature.DisplayName(219),
					t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_Mu.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					1, EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Calculates Beam web tying resistance for partial Depth extended plate buildown EN1993-05 9.2 (4)
		/// </summary>
		/// <param name="TimesFactor">times factor</param>
		/// <param name="t_w">web tying thickness</param>
		/// <param name="h_p">plate height</param>		
		/// <param name="f_u">ultimate stress of the part in question</param>
		/// <param name="gamma_Mu">partial safety factor gamma M ultimate</param>
		/// <returns>Beam web tying resistance for partial Depth extended plate buildown + logging</returns>
		public static double Calc(double TimesFactor, double t_w, double h_p, double f_u, double gamma_Mu)
      {
        // Example: 10 * 200 * 410 / 1.1 ≈ 745,455, where mm and N/mm² give N. gamma_Mu = 0 yields
        // infinity rather than an exception. The result is linear in each input, so a zero
        // thickness or height gives zero.
        var Result = TimesFactor * (t_w * h_p * f_u / gamma_Mu);
        if (EqEquation.IsLogginActive())
        {
         WriteToLog(TimesFactor, t_w, h_p, f_u, gamma_Mu, Result);  
        }
        return Result;
      
      }


		/// <summary>
		/// Calculates Beam web tying resistance for partial Depth extended plate buildown EN1993-05 9.2 (4)
		/// </summary>
		/// <param name="t_w">web tying thickness</param>
		/// <param name="h_p">plate height</param>		
		/// <param name="f_u">ultimate stress of the part in question</param>
		/// <param name="gamma_Mu">partial safety factor gamma M ultimate</param>
		/// <returns>Beam web tying resistance for partial Depth extended plate buildown + logging</returns>
		public static double Calc(double t_w, double h_p, double f_u, double gamma_Mu)
      {
        var Result = t_w * h_p * f_u / gamma_Mu;
        if (EqEquation.IsLogginActive())
        {
         // 1.0 is passed so the log shows the unscaled expression.
         WriteToLog(1.0, t_w, h_p, f_u, gamma_Mu, Result);  
        }
        return Result;
      
      }
		#endregion
	  }
}
