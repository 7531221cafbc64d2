/*
 * Computes a factored connection capacity as φ times the sum of three terms: 2·M_pe/z_hs;
 * 2·m_pt·d/z_hs·(1 + 2·y_hs/x_hs); and 2·t·φm·f_y·(λ_hs·x_hs + w_e + z_hs·f_λ). It can also write
 * the worked equation to the shared calculation log. Each input is logged under the nomenclature
 * index that a sibling class in this namespace uses for its own result. So Y and Z must be
 * evaluated before Lambda, Lambda before LambdaFunction, and X, Mpe, Mpt and LambdaFunction before
 * this class. Both Calc overloads compute the value first and log afterwards, so the returned
 * number never depends on logging.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeCapacity : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Builds one log entry in three parts: the symbolic formula, the formula with values
        /// substituted, and the result. The first six array entries fill {0} to {5} as formatting
        /// tokens; here the result is wrapped in {5}. Entries from index 6 on fill {6} onward in
        /// the order the template uses them. Inserting or removing an entry therefore means
        /// renumbering every later placeholder in both templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double M_pe, double z_hs, double m_pt, double d, double y_hs, double x_hs, double t, double phi_m, double f_y, double lambda_hs, double w_e, double f_lambda, double Result)
        {
            // In the factored branch the factor's value sits at {7} and appears in both the
            // symbolic and numeric halves. That is why each later placeholder here is one higher
            // than in the else branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // This entry uses Medium priority; the intermediate quantities in the sibling
                // classes log at Low.
                AddEquationToLog("{6} = {7} * ({8}*(2*{9}/{10} + 2*{11}*{12}/{10}*(1 + 2*{13}/{14}) + 2*{15}*({16}*{17})*({18}*{14} + {19} + {10}*{20}))) = {7} * ({21}*(2*{22}/{23} + 2*{24}*{25}/{23}*(1 + 2*{26}/{27}) + 2*{28}*({29}*{30})*({31}*{27} + {32} + {23}*{33}))) = {5}{34}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(243)
                                        , TimesFactor.ToSmartString(DataType.Unitless)
                                        , NomenclatureMembers.DisplayName(232)
                                        , NomenclatureMembers.DisplayName(195)
                                        , NomenclatureMembers.DisplayName(378)
                                        , NomenclatureMembers.DisplayName(198)
                                        , NomenclatureMembers.DisplayName(56)
                                        , NomenclatureMembers.DisplayName(362)
                                        , NomenclatureMembers.DisplayName(360)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(233)
                                        , NomenclatureMembers.DisplayName(111)
                                        , NomenclatureMembers.DisplayName(172)
                                        , NomenclatureMembers.DisplayName(356)
                                        , NomenclatureMembers.DisplayName(101)
                                        , phi.ToSmartString(DataType.Unitless)
                                        , M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                        , z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , m_pt.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                        , d.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , y_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , x_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , phi_m.ToSmartString(DataType.Unitless)
                                        , f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                        , lambda_hs.ToSmartString(DataType.Unitless)
                                        , w_e.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , f_lambda.ToSmartString(DataType.Unitless)
                                        , Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Factor-free template: φ's symbol is {7} and its value is {20}, each one lower
                // than in the factored template above.
                AddEquationToLog("{6} = {7}*(2*{8}/{9} + 2*{10}*{11}/{9}*(1 + 2*{12}/{13}) + 2*{14}*({15}*{16})*({17}*{13} + {18} + {9}*{19})) = {20}*(2*{21}/{22} + 2*{23}*{24}/{22}*(1 + 2*{25}/{26}) + 2*{27}*({28}*{29})*({30}*{26} + {31} + {22}*{32})) = {5}{33}{5}"
                                    ,
                                    new string[]
                                    {
                                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~"
                                        , NomenclatureMembers.DisplayName(243)
                                        , NomenclatureMembers.DisplayName(232)
                                        , NomenclatureMembers.DisplayName(195)
                                        , NomenclatureMembers.DisplayName(378)
                                        , NomenclatureMembers.DisplayName(198)
                                        , NomenclatureMembers.DisplayName(56)
                                        , NomenclatureMembers.DisplayName(362)
                                        , NomenclatureMembers.DisplayName(360)
                                        , NomenclatureMembers.DisplayName(302)
                                        , NomenclatureMembers.DisplayName(233)
                                        , NomenclatureMembers.DisplayName(111)
                                        , NomenclatureMembers.DisplayName(172)
                                        , NomenclatureMembers.DisplayName(356)
                                        , NomenclatureMembers.DisplayName(101)
                                        , phi.ToSmartString(DataType.Unitless)
                                        , M_pe.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                                        , z_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , m_pt.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                        , d.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , y_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , x_hs.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , t.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , phi_m.ToSmartString(DataType.Unitless)
                                        , f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                                        , lambda_hs.ToSmartString(DataType.Unitless)
                                        , w_e.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                        , f_lambda.ToSmartString(DataType.Unitless)
                                        , Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                                    }
                                    , "ASI DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Worked example with TimesFactor = 1: φ=0.9, M_pe=1000, z_hs=10, m_pt=1080, d=50, y_hs=5,
        /// x_hs=10, t=4, φm=0.9, f_y=300, λ_hs=0.5, w_e=6, f_λ=1.24. The terms are 200, then
        /// 10800·2 = 21600, then 2160·(5 + 6 + 12.4) = 50544. Their sum is 72344, and times 0.9
        /// that gives 65109.6.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double M_pe, double z_hs, double m_pt, double d, double y_hs, double x_hs, double t, double phi_m, double f_y, double lambda_hs, double w_e, double f_lambda)
        {
            // z_hs and x_hs are divisors with no guard; a zero value gives infinity or NaN (double
            // arithmetic), not an exception. TimesFactor multiplies the whole sum, including φ.
            double Result = TimesFactor * (phi * (2 * M_pe / z_hs + 2 * m_pt * d / z_hs * (1 + 2 * y_hs / x_hs) + 2 * t * (phi_m * f_y) * (lambda_hs * x_hs + w_e + z_hs * f_lambda)));
            // The log is written only when IsLogginActive returns true, and only after Result is
            // fixed.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, M_pe, z_hs, m_pt, d, y_hs, x_hs, t, phi_m, f_y, lambda_hs, w_e, f_lambda, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unscaled form of the same formula. It logs with a factor of 1 so the entry matches the
        /// unscaled result; MustApplyTimesFactor decides which template is used.
        /// </summary>
        public static double Calc(double phi, double M_pe, double z_hs, double m_pt, double d, double y_hs, double x_hs, double t, double phi_m, double f_y, double lambda_hs, double w_e, double f_lambda)
        {
            // This must stay identical to the factored formula above apart from the missing
            // factor, or the two overloads will disagree.
            double Result = (phi * (2 * M_pe / z_hs + 2 * m_pt * d / z_hs * (1 + 2 * y_hs / x_hs) + 2 * t * (phi_m * f_y) * (lambda_hs * x_hs + w_e + z_hs * f_lambda)));
            if (IsLogginActive())
            {
                WriteToLog(1, phi, M_pe, z_hs, m_pt, d, y_hs, x_hs, t, phi_m, f_y, lambda_hs, w_e, f_lambda, Result);
            }
            return Result;
        }
    }
}
