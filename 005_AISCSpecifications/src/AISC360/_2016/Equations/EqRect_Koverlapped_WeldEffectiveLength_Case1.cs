using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
	/// Overlapped quadrilateral members under compressive loading.
	/// Determine W_e : Effective weld length. 
	/// Case 1 : W_j >= H_j/sin(θ_j) + B_ej
	/// Case 2 : W_j <  H_j/sin(θ_j) + B_ej
	/// </summary>
    public class EqRect_Koverlapped_WeldEffectiveLength_Case1 : EqEquation
    {

        #region Static Methods

        /// <summary>
        /// Writes Eq. K5-13 to the report in two passes: the symbolic form, then the same
        /// expression with the values substituted, then the result. Result is logged as computed
        /// and is not recomputed from the arguments here.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_bj, double theta_j, double B_ej, double Result)
        {
            // When the factor is applied it becomes its own placeholder, so every later index in
            // the format string and the array shifts by one compared with the else branch. Keep
            // both in step when editing either.
            if (MustApplyTimesFactor(TimesFactor))
              AddEquationToLog("{6} = {7} * (2*{8}/SinDeg({9}) + 2*{10}) = {7} * (2*{11}/SinDeg({12}) + 2*{13}) = {5}{14}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360Truss.DisplayName(90)
                , TimesFactor.ToSmartString( DataType.Coefficient )
                , EquationNomenclatureAISC360Truss.DisplayName(76)
                , EquationNomenclatureAISC360Truss.DisplayName(179)
                , EquationNomenclatureAISC360Truss.DisplayName(14)
                , H_bj.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , theta_j.ToSmartString( DataType.Coefficient )
                , B_ej.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , Result.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                }
                , "Eq. K5-13", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*{7}/SinDeg({8}) + 2*{9} = 2*{10}/SinDeg({11}) + 2*{12} = {5}{13}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360Truss.DisplayName(90)
                , EquationNomenclatureAISC360Truss.DisplayName(76)
                , EquationNomenclatureAISC360Truss.DisplayName(179)
                , EquationNomenclatureAISC360Truss.DisplayName(14)
                , H_bj.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , theta_j.ToSmartString( DataType.Coefficient )
                , B_ej.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , Result.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                }
                , "Eq. K5-13", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-13 times factor.
        /// </summary>
        /// <param name="TimesFactor">Factor to be used for the multiplication.</param>
        /// <param name="H_bj">Overlapped Member depth H_bj in units of "[Distance]".</param>
        /// <param name="theta_j">Angle between member and chord θ_j in units of "[Angle]".</param>
        /// <param name="B_ej">Width of effective width from edge of gap B_ej in units of "[Distance]".</param>
        /// <returns>Effective weldlength in units of "[Distance]".</returns>
        public static double Calc(double TimesFactor, double H_bj, double theta_j, double B_ej)
		{
            // theta_j is in degrees through SinDeg. At 90 degrees this reduces to 2*H_bj + 2*B_ej;
            // for example H_bj = 10, theta_j = 30, B_ej = 4 gives 2*10/0.5 + 8 = 48. At 0 or 180
            // degrees the sine is zero and the division yields infinity or NaN rather than an
            // exception.
            var temp = TimesFactor * ( 2* H_bj / MathEx.SinDeg(theta_j) + 2* B_ej);
			// Logging happens after the computation so the report shows the exact value that is
			// returned.
			if( IsLogginActive() )
				WriteToLog( TimesFactor, H_bj, theta_j, B_ej, temp );
			return temp;
		}

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-13.
        /// </summary>
        /// <param name="H_bj">Overlapped Member depth H_bj in units of "[Distance]".</param>
        /// <param name="theta_j">Angle between member and chord θ_j in units of "[Angle]".</param>
        /// <param name="B_ej">Width of effective width from edge of gap B_ej in units of "[Distance]".</param>
        /// <returns>Effective weldlength in units of "[Distance]".</returns>
        public static double Calc(double H_bj, double theta_j, double B_ej)
        {
            // This overload is the factor-1 case; it passes 1 to WriteToLog so the unscaled
            // template is chosen whenever MustApplyTimesFactor treats 1 as no factor.
            var temp = 2 * H_bj / MathEx.SinDeg(theta_j) + 2 * B_ej;
            if (IsLogginActive())
                WriteToLog(1, H_bj, theta_j, B_ej, temp);
            return temp;
        }

		#endregion
	}
}
