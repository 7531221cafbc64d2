using ConnectionDesignFramework.Design;
using General.Core;
using ENConnectionDesign;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Beam web tying resistance for full depth extended plate EN1993-05 9.2 (3)
	/// </summary>
	public class EqBeamWebTyingResistanceFullDepthEP : EqEquation
	  {
		#region Methods

		/// <summary>
		/// Wites to log in an equation string
		/// </summary>
		/// <param name="TimesFactor">times factor</param>
		/// <param name="t_w">web tying thickness</param>
		/// <param name="h_b">beam depth</param>
		/// <param name="t_fTop">flange top thickness</param>
		/// <param name="t_fBottom">flange bottom thickness</param>
		/// <param name="f_u">ultimate stress of the part in question</param>
		/// <param name="gamma_Mu">partial safety factor gamma M ultimate</param>
		/// <param name="Result">result</param>
		private static void WriteToLog(double TimesFactor, double t_w, double h_b, double t_fTop, double t_fBottom, double f_u, double gamma_Mu, double Result)
		{
			// The scaled form wraps the base expression in "TimesFactor * ( … )" and the plain
			// form below omits it. Both templates must match the expression in Calc.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Entries 0–5 of the array are fixed tokens addressed as {0}–{5}, so symbol names
				// start at {6}. {7} is the times factor and appears in both the symbolic and the
				// substituted halves. Values therefore start at {14} and the result is {20}.
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*({9} - {10} - {11})*{12}/{13}) = {7} * ({14}*({15} - {16} - {17})*{18}/{19}) = {5}{20}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(160), TimesFactor.ToSmartString(DataType.Unitless), // Necessary to ToSmartString(), bug in AddEquation
					Nomenclature.DisplayName(468), Nomenclature.DisplayName(224), Nomenclature.DisplayName(448), Nomenclature.DisplayName(449), Nomenclature.DisplayName(179), Nomenclature.DisplayName(219),
					t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_Mu.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					1, EQuationPriority.Medium);
			}
			else
			{
				// Without the times factor, every index after {6} moves down by one: values start
				// at {13} and the result is {19}.
				EqEquation.AddEquationToLog("{6} = {7}*({8} - {9} - {10})*{11}/{12} = {13}*({14} - {15} - {16})*{17}/{18} = {5}{19}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(160), Nomenclature.DisplayName(468), Nomenclature.DisplayName(224), Nomenclature.DisplayName(448), Nomenclature.DisplayName(449), Nomenclature.DisplayName(179), Nomenclature.DisplayName(219),
					t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fTop.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_fBottom.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), gamma_Mu.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
					1, EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// Calculates Beam web tying resistance for full Depth extended plate buildown EN1993-05 9.2 (3)
		/// </summary>
		/// <param name="TimesFactor">times factor</param>
		/// <param name="t_w">web tying thickness</param>
		/// <param name="h_b">beam depth</param>
		/// <param name="t_fTop">flange top thickness</param>
		/// <param name="t_fBottom">flange bottom thickness</param>
		/// <param name="f_u">ultimate stress of the part in question</param>
		/// <param name="gamma_Mu">partial safety factor gamma M ultimate</param>
		/// <returns>Beam web tying resistance for full Depth extended plate buildown + logging</returns>
		public static double Calc(double TimesFactor, double t_w, double h_b, double t_fTop, double t_fBottom, double f_u, double gamma_Mu)
      {
        // The web height used is h_b minus both flange thicknesses. Example: 10 * (400 - 15 - 15)
        // * 410 / 1.1 ≈ 1,379,091, where mm and N/mm² give N. Flanges thicker in total than h_b
        // give a negative value. gamma_Mu = 0 gives infinity, since double division does not
        // throw.
        var Result = TimesFactor * (t_w * (h_b - t_fTop - t_fBottom) * f_u / gamma_Mu);
        // Logging runs after the result is computed and never changes the returned value.
        if (EqEquation.IsLogginActive())
        {
         WriteToLog(TimesFactor, t_w, h_b, t_fTop, t_fBottom, f_u, gamma_Mu, Result);  
        }
        return Result;
      
      }


		/// <summary>
		/// Calculates Beam web tying resistance for full Depth extended plate buildown EN1993-05 9.2 (3)
		/// </summary>
		/// <param name="t_w">web tying thickness</param>
		/// <param name="h_b">beam depth</param>
		/// <param name="t_fTop">flange top thickness</param>
		/// <param name="t_fBottom">flange bottom thickness</param>
		/// <param name="f_u">ultimate stress of the part in question</param>
		/// <param name="gamma_Mu">partial safety factor gamma M ultimate</param>
		/// <returns>Beam web tying resistance for full Depth extended plate buildown + logging</returns>
		public static double Calc(double t_w, double h_b, double t_fTop, double t_fBottom, double f_u, double gamma_Mu)
      {
        // This must stay equal to the scaled overload with a TimesFactor of 1.0.
        var Result = t_w * (h_b - t_fTop - t_fBottom) * f_u / gamma_Mu;
        if (EqEquation.IsLogginActive())
        {
         // 1.0 is passed as the times factor so the log describes the unscaled expression computed
         // above.
         WriteToLog(1.0, t_w, h_b, t_fTop, t_fBottom, f_u, gamma_Mu, Result);  
        }
        return Result;
      
      }
		#endregion
	  }
}
