/*
 * Returns a constant minimum bolt count, obtained by passing 4.0 through MathEx.Trunc, and logs
 * that constant while logging is active; it takes no inputs.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqEndPlateCSMinBoltsNumber : EqEquation
	{
		private static void WriteToLog(int Result)
		{
			AddEquationToLog("{6} = trunc(4)",
				new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					EquationNomenclatureAISC360.DisplayName(123)
				} , "", EQuationPriority.Low);
		}
		public static int Calc()
		{
			int result = MathEx.Trunc(4.0);
			if (IsLogginActive())
			{
				WriteToLog(result);
			}
			return result;
		}
	}
}
