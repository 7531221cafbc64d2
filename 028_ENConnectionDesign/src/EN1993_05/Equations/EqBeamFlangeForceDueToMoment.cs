/*
 * Computes a flange force from a moment as (1 − I_yweb/I_y) times M_Ed divided by (h_b − t_f),
 * optionally scaled by a multiplier. When logging is active, the equation is recorded with symbols
 * and substituted values. The result's display name matches the F_fM input of
 * EqBeamTopFlangeResultantForce, which subtracts it from the axial flange force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBeamFlangeForceDueToMoment : EqEquation
    {
        /// <summary>
        /// The factor branch passes the factor, five symbols and six values, so its template runs
        /// to {18}. The plain branch drops the factor, and every later index moves down by one. The
        /// array order and the placeholder numbers must change together.
        /// </summary>
        static void WriteToLog(double TimesFactor, double I_yweb, double I_y, double M_Ed, double h_b, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(@"{6} = {7} * ((1.0 - {8}/{9})*({10}/({11} - {12}))) = {7} * ((1.0 - {13}/{14})*({15}/({16} - {17}))) = {5}{18}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(149),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(257),
                        Nomenclature.DisplayName(256),
                        Nomenclature.DisplayName(349),
                        Nomenclature.DisplayName(224),
                        Nomenclature.DisplayName(447),
                        I_yweb.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), I_y.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P398 p.53"
                    , EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(@"{6} = (1.0 - {7}/{8})*({9}/({10} - {11})) = (1.0 - {12}/{13})*({14}/({15} - {16})) = {5}{17}{5}"
                    , new string[]
                    {
                       "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(149),
                        Nomenclature.DisplayName(257),
                        Nomenclature.DisplayName(256),
                        Nomenclature.DisplayName(349),
                        Nomenclature.DisplayName(224),
                        Nomenclature.DisplayName(447),
                        I_yweb.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), I_y.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"), M_Ed.ToSmartString(DataType.Moment, "{2}[", "]{2}"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }
                    , "SCI P398 p.53"
                    , EQuationPriority.Medium
                    );
            }
        }

        public static double Calc(double TimesFactor, double I_yweb, double I_y, double M_Ed, double h_b, double t_f)
        {
            // Example: I_yweb 1e7, I_y 5e7, M_Ed 100, h_b 0.4 and t_f 0.02 give 0.8 × (100 / 0.38)
            // ≈ 210.5. If h_b equals t_f or I_y is 0, the double division gives infinity or NaN
            // instead of an exception.
            double FfM =          TimesFactor * ((1.0 - I_yweb / I_y) * (M_Ed / (h_b - t_f)));

            if (IsLogginActive()) { WriteToLog(TimesFactor, I_yweb, I_y, M_Ed, h_b, t_f, FfM); }
            
            return FfM;
        }

        public static double Calc(double I_yweb, double I_y, double M_Ed, double h_b, double t_f)
        {
            // Parenthesised like the factor overload, so both give the same value when TimesFactor
            // is 1.
            double FfM = (1.0 - I_yweb / I_y) * (M_Ed / (h_b - t_f));

            if (IsLogginActive()) { WriteToLog(1.0, I_yweb, I_y, M_Ed, h_b, t_f, FfM); }

            return FfM;
        }
    }
}
