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
	public class EqRect_Koverlapped_WeldEffectiveLength_Case2 : EqEquation
	{
        #region Static Methods

        /// <summary>
        /// Logs Eq. K5-14. The argument order here is (H_bj, t_bj, theta_j), unlike the Case1
        /// class; callers passing positional values between the two must not swap them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_bj, double t_bj, double theta_j, double Result)
        {
            // The factor occupies placeholder {7} only in this branch, so the substituted values
            // start at {11} here and at {10} in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8} - 1.2*{9})/SinDeg({10})) = {7} * (2*({11} - 1.2*{12})/SinDeg({13})) = {5}{14}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360Truss.DisplayName( 90 )
                , TimesFactor.ToSmartString( DataType.Coefficient )
                , EquationNomenclatureAISC360Truss.DisplayName( 76 )
                , EquationNomenclatureAISC360Truss.DisplayName( 164 )
                , EquationNomenclatureAISC360Truss.DisplayName( 179 )
                , H_bj.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , t_bj.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , theta_j.ToSmartString( DataType.Coefficient )
                , Result.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                }
                , "Eq. K5-14", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*({7} - 1.2*{8})/SinDeg({9}) = 2*({10} - 1.2*{11})/SinDeg({12}) = {5}{13}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360Truss.DisplayName( 90 )
                , EquationNomenclatureAISC360Truss.DisplayName( 76 )
                , EquationNomenclatureAISC360Truss.DisplayName( 164 )
                , EquationNomenclatureAISC360Truss.DisplayName( 179 )
                , H_bj.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , t_bj.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , theta_j.ToSmartString( DataType.Coefficient )
                , Result.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                }
                , "Eq. K5-14", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-14 times factor.
        /// </summary>
        /// <param name="TimesFactor">Factor to be used for the multiplication.</param>
        /// <param name="H_bj">Overlapped Member depth H_bj in units of "[Distance]".</param>
        /// <param name="t_bj">Overlapped wall thickness t_bj in units of "[Distance]".</param>
        /// <param name="theta_j">Angle between member and chord θ_j in units of "[Angle]".</param>
        /// <returns>Effective weldlength in units of "[Distance]".</returns>
        public static double Calc(double TimesFactor, double H_bj, double t_bj, double theta_j)
		{
            // The subtracted term is 1.2 times the wall thickness. For example H_bj = 10, t_bj =
            // 0.5, theta_j = 30 gives 2*(10 - 0.6)/0.5 = 37.6. If 1.2*t_bj exceeds H_bj the result
            // is negative; it is not clamped.
            var temp = TimesFactor * ( 2* ( H_bj - 1.2 * t_bj ) / MathEx.SinDeg(theta_j));
			if( IsLogginActive() )
				WriteToLog( TimesFactor, H_bj, t_bj, theta_j, temp );
			return temp;
		}

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-14.
        /// </summary>
        /// <param name="H_bj">Overlapped Member depth H_bj in units of "[Distance]".</param>
        /// <param name="t_bj">Overlapped wall thickness t_bj in units of "[Distance]".</param>
        /// <param name="theta_j">Angle between member and chord θ_j in units of "[Angle]".</param>
        /// <returns>Effective weldlength in units of "[Distance]".</returns>
        public static double Calc(double H_bj, double t_bj, double theta_j)
        {
            // This is the same expression as the factored overload with the factor taken as 1;
            // change both together.
            var temp = 2 * (H_bj - 1.2 * t_bj) / MathEx.SinDeg(theta_j);
            if (IsLogginActive())
                WriteToLog(1, H_bj, t_bj, theta_j, temp);
            return temp;
        }

        #endregion
    }
}
