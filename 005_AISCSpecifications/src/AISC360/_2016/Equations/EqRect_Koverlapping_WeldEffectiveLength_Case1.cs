using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2016.Equations
{
    /// <summary>
	/// Overlapping quadrilateral members under compressive loading.
	/// Determine W_e : Effective weld length. Assume full overlap so W1e = W_i and W2e = W_j.
	/// Case 1 : W_j >= H_j/sin(θ_j) + B_ej
	/// Case 2 : W_j <  H_j/sin(θ_j) + B_ej
	/// </summary>
	public class EqRect_Koverlapping_WeldEffectiveLength_Case1 : EqEquation
	{

		#region Static Methods

		/// <summary>
		/// Logs Eq. K5-10. Ov is logged as a coefficient and reads as a percentage in the template
		/// (Ov/100), so it must be supplied as a percent value such as 50, not 0.5.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Ov, double H_bi, double theta_i, double theta_j, double B_ei, double B_ej, double Result)
		{
            // Indices differ between the branches by one because of the factor placeholder {7}.
            // The symbolic half repeats {8}, {9} and {10}, and the substituted half repeats {14},
            // {15} and {16}, because Ov, H_bi and theta_i each appear twice in the formula.
            if( MustApplyTimesFactor( TimesFactor ) )
                AddEquationToLog("{6} = {7} * (2*{8}/50*((1 - {8}/100)*({9}/SinDeg({10})) + {8}/100*({9}/SinDeg({10} + {11}))) + {12} + {13}) = {7} * (2*{14}/50*((1 - {14}/100)*({15}/SinDeg({16})) + {14}/100*({15}/SinDeg({16} + {17}))) + {18} + {19}) = {5}{20}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360Truss.DisplayName(88)
                , TimesFactor.ToSmartString( DataType.Coefficient )
                , EquationNomenclatureAISC360Truss.DisplayName(112)
                , EquationNomenclatureAISC360Truss.DisplayName(75)
                , EquationNomenclatureAISC360Truss.DisplayName(178)
                , EquationNomenclatureAISC360Truss.DisplayName(179)
                , EquationNomenclatureAISC360Truss.DisplayName(13)
                , EquationNomenclatureAISC360Truss.DisplayName(14)
                , Ov.ToSmartString( DataType.Coefficient )
                , H_bi.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , theta_i.ToSmartString( DataType.Coefficient )
                , theta_j.ToSmartString( DataType.Coefficient )
                , B_ei.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , B_ej.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , Result.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                }
                , "Eq. K5-10", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*{7}/50*((1 - {7}/100)*({8}/SinDeg({9})) + {7}/100*({8}/SinDeg({9} + {10}))) + {11} + {12} = 2*{13}/50*((1 - {13}/100)*({14}/SinDeg({15})) + {13}/100*({14}/SinDeg({15} + {16}))) + {17} + {18} = {5}{19}{5}"
                , new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                , EquationNomenclatureAISC360Truss.DisplayName(88)
                , EquationNomenclatureAISC360Truss.DisplayName(112)
                , EquationNomenclatureAISC360Truss.DisplayName(75)
                , EquationNomenclatureAISC360Truss.DisplayName(178)
                , EquationNomenclatureAISC360Truss.DisplayName(179)
                , EquationNomenclatureAISC360Truss.DisplayName(13)
                , EquationNomenclatureAISC360Truss.DisplayName(14)
                , Ov.ToSmartString( DataType.Coefficient )
                , H_bi.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , theta_i.ToSmartString( DataType.Coefficient )
                , theta_j.ToSmartString( DataType.Coefficient )
                , B_ei.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , B_ej.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                , Result.ToSmartString( DataType.Distance, "{2}[", "]{2}")
                }
                , "Eq. K5-10", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-10 times factor.
        /// </summary>
        /// <param name="TimesFactor">Factor to be used for the multiplication.</param>
        /// <param name="Ov">Percent overlap in ( 25% ≤ Ov ≤ 100% ) [Coefficient].</param>
        /// <param name="H_bi">Overlapping Member depth H_bi in units of "[Distance]".</param>
        /// <param name="theta_i">Angle between overlapped member and chord θ_i in units of "[Angle]".</param>
        /// <param name="theta_j">Angle between overlapping member and chord θ_j in units of "[Angle]".</param>
        /// <param name="B_ei">Width of effective width from edge of gap B_ei in units of "[Distance]".</param>
        /// <param name="B_ej">Width of effective width from edge of gap B_ej in units of "[Distance]".</param>
        /// <returns>Effective weldlength in units of "[Distance]".</returns>
        public static double Calc(double TimesFactor, double Ov, double H_bi, double theta_i, double theta_j, double B_ei, double B_ej)
		{
            // The sine terms are weighted by (1 - Ov/100) and Ov/100, and the whole sum is scaled
            // by 2*Ov/50. Both use Ov as a percent. For example Ov = 50, H_bi = 10, theta_i = 30,
            // theta_j = 60, B_ei = B_ej = 5 gives 2*50/50*(0.5*20 + 0.5*10) + 10 = 40. Note that
            // theta_i + theta_j is passed to SinDeg, so a sum of 180 degrees gives a zero
            // denominator.
            var temp = TimesFactor * ( 2 * Ov / 50 * ( ( 1 - Ov / 100 ) * ( H_bi / MathEx.SinDeg( theta_i ) ) + Ov / 100 * ( H_bi / MathEx.SinDeg( theta_i + theta_j ) ) ) + B_ei + B_ej );
			if( IsLogginActive() )
				WriteToLog( TimesFactor, Ov, H_bi, theta_i, theta_j, B_ei, B_ej, temp );
			return temp;
		}

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-10.
        /// </summary>
        /// <param name="Ov">Percent overlap in ( 25% ≤ Ov ≤ 100% ) [Coefficient].</param>
        /// <param name="H_bi">Overlapping Member depth H_bi in units of "[Distance]".</param>
        /// <param name="theta_i">Angle between overlapped member and chord θ_i in units of "[Angle]".</param>
        /// <param name="theta_j">Angle between overlapping member and chord θ_j in units of "[Angle]".</param>
        /// <param name="B_ei">Width of effective width from edge of gap B_ei in units of "[Distance]".</param>
        /// <param name="B_ej">Width of effective width from edge of gap B_ej in units of "[Distance]".</param>
        /// <returns>Effective weldlength in units of "[Distance]".</returns>
        public static double Calc(double Ov, double H_bi, double theta_i, double theta_j, double B_ei, double B_ej)
        {
            // This has the same expression and percent convention as the factored overload; keep
            // the two in step. The 25 to 100 range for Ov stated in the docs is not checked here.
            var temp = 2 * Ov / 50 * ((1 - Ov / 100) * (H_bi / MathEx.SinDeg(theta_i)) + Ov / 100 * (H_bi / MathEx.SinDeg(theta_i + theta_j))) + B_ei + B_ej;
            if (IsLogginActive())
                WriteToLog(1, Ov, H_bi, theta_i, theta_j, B_ei, B_ej, temp);
            return temp;
        }

        #endregion
    }
}
