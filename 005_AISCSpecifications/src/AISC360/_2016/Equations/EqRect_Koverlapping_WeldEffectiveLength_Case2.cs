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
	public class EqRect_Koverlapping_WeldEffectiveLength_Case2 : EqEquation
    {

        #region Static Methods

        /// <summary>
        /// Logs Eq. K5-11 using the same placeholder layout as K5-10 in the Case1 class, but
        /// without the 2*Ov/50 scale. The parameter order is identical, so the two classes can be
        /// swapped at the call site without reordering.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Ov, double H_bi, double theta_i, double theta_j, double B_ei, double B_ej, double Result)
        {
            // The factored branch inserts TimesFactor at {7}, shifting every later index by one
            // relative to the else branch.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*((1 - {8}/100)*({9}/SinDeg({10})) + {8}/100*({9}/SinDeg({10} + {11}))) + {12} + {13}) = {7} * (2*((1 - {14}/100)*({15}/SinDeg({16})) + {14}/100*({15}/SinDeg({16} + {17}))) + {18} + {19}) = {5}{20}{5}"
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
                , "Eq. K5-11", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 2*((1 - {7}/100)*({8}/SinDeg({9})) + {7}/100*({8}/SinDeg({9} + {10}))) + {11} + {12} = 2*((1 - {13}/100)*({14}/SinDeg({15})) + {13}/100*({14}/SinDeg({15} + {16}))) + {17} + {18} = {5}{19}{5}"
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
                , "Eq. K5-11", EQuationPriority.High);
        }

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-11 times factor.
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
            // This is K5-10 without the 2*Ov/50 multiplier. For example Ov = 50, H_bi = 10,
            // theta_i = 30, theta_j = 60, B_ei = B_ej = 5 gives 2*(0.5*20 + 0.5*10) + 10 = 40; at
            // Ov = 50 both cases agree because 2*50/50 equals 1. Ov is read as a percent.
            var temp = TimesFactor * ( 2* ( ( 1 - Ov / 100 ) * ( H_bi / MathEx.SinDeg( theta_i ) ) + Ov / 100 * ( H_bi / MathEx.SinDeg( theta_i + theta_j ) ) ) + B_ei + B_ej );
			if( IsLogginActive() )
				WriteToLog( TimesFactor, Ov, H_bi, theta_i, theta_j, B_ei, B_ej, temp );
			return temp;
		}

        /// <summary>
        /// Calculates the Effective weldlength of the overlapping member per AISC 360-2016 equation K5-11.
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
            // This is the unscaled form of the expression above; edit both overloads together.
            var temp = 2 * ((1 - Ov / 100) * (H_bi / MathEx.SinDeg(theta_i)) + Ov / 100 * (H_bi / MathEx.SinDeg(theta_i + theta_j))) + B_ei + B_ej;
            if (IsLogginActive())
                WriteToLog(1, Ov, H_bi, theta_i, theta_j, B_ei, B_ej, temp);
            return temp;
        }

        #endregion
    }
}
