using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The Total Tensile Capacity, N_tf, is calculated in accordance the AS4100-1998 Cl. 9.3.2.2.
    /// Therefore the Total Tensile Capacity, N_tf, is calculated as N_tf = /phi * A_s * f_uf, where
    /// <para/>f_uf is the tensile strength of the bolt material.
    /// <para/>/phi is the capacity factor for bolts in tension.
    /// <para/>A_s is the tensile stress area.
    /// </summary>
    public class EqSingleBoltTensionCapacity : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Indices 0 to 5 are fixed markers and 6 is the result symbol. The factored template
        /// inserts TimesFactor at 7, so its symbol and value indices run one higher than in the
        /// plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double A_s, double f_uf, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.TotalTensionCapacityBoltTension),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(NumeralSymbols.Fi),
                    Nomenclature.DisplayName(NumeralSymbols.TensileStressAreaOfTheBolt_A_s),
                    Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfBoltMaterial_f_sufy),
                    phi.ToSmartString(), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.2", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.TotalTensionCapacityBoltTension),
                    Nomenclature.DisplayName(NumeralSymbols.Fi),
                    Nomenclature.DisplayName(NumeralSymbols.TensileStressAreaOfTheBolt_A_s),
                    Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfBoltMaterial_f_sufy),
                    phi.ToSmartString(), A_s.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.2", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Every Calc in this file computes first and logs afterwards, so logging never changes the
        /// returned value.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double A_s, double f_uf)
        {
            // Areas in mm^2 and stresses in MPa give a force in N. Example: phi = 0.8, A_s = 157
            // mm^2 and f_uf = 830 MPa give 0.8*157*830 = 104248 N, about 104.2 kN. The factor
            // scales the whole product, so TimesFactor = 0.5 halves it.
            var Result = TimesFactor * (phi * A_s * f_uf);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, A_s, f_uf, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored form: keep this expression identical to the bracketed one in the factored
        /// overload.
        /// </summary>
        public static double Calc(double phi, double A_s, double f_uf)
        {
            var Result = phi * A_s * f_uf;

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, A_s, f_uf, Result);

            return Result;
        }

        #endregion Public Methods

    }

    /// <summary>
    /// To calculate Total Shear Capacity, we use the one the AS4100-1998 Cl. 9.3.2.1 that calculates such capacity as phi * 0.62 * f_uf * k_r * (n_n * A_c), where phi is the capacity factor, f_uf is the bolt tensile strength, k_r is the reduction factor for the length of the bolted lap connection, n_n is the number of shear planes with threads intercepting the shear plane and A_c is the bolt core area.
    /// </summary>
    public class EqSingleBoltShearCapacityThreadsIncluded : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// The plain template has one placeholder fewer, so its result value sits at 17 rather than
        /// 18.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*0.62*{9}*{10}*({11}*{12})) = {7} * ({13}*0.62*{14}*{15}*({16}*{17})) = {5}{18}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.ShearCapacity_v_v),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(NumeralSymbols.Fi),
                    Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfBoltMaterial_f_sufy),
                    Nomenclature.DisplayName(NumeralSymbols.ReductionFactor_k_r), Nomenclature.DisplayName(NumeralSymbols.NumberBoltShearPlanes_n_n), Nomenclature.DisplayName(NumeralSymbols.BoltCore_A_c),
                    phi.ToSmartString(), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    k_r.ToSmartString(), n_n.ToSmartString(), A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.1", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*0.62*{8}*{9}*({10}*{11}) = {12}*0.62*{13}*{14}*({15}*{16}) = {5}{17}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.ShearCapacity_v_v),
                    Nomenclature.DisplayName(NumeralSymbols.Fi),
                    Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfBoltMaterial_f_sufy),
                    Nomenclature.DisplayName(NumeralSymbols.ReductionFactor_k_r), Nomenclature.DisplayName(NumeralSymbols.NumberBoltShearPlanes_n_n), Nomenclature.DisplayName(NumeralSymbols.BoltCore_A_c),
                    phi.ToSmartString(), f_uf.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    k_r.ToSmartString(), n_n.ToSmartString(), A_c.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.1", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            // The 0.62 is written literally in both Calc overloads and both log templates, so a
            // change must be made in all four places. n_n is a count passed as a double, and zero
            // shear planes give zero capacity. Example: phi = 0.8, f_uf = 830 MPa, k_r = 1, n_n =
            // 1 and A_c = 144 mm^2 give 0.496*830*144 ≈ 59282 N.
            var Result = TimesFactor * (phi * 0.62* f_uf * k_r * (n_n * A_c));

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, f_uf, k_r, n_n, A_c, Result);

            return Result;
        }

        public static double Calc(double phi, double f_uf, double k_r, double n_n, double A_c)
        {
            var Result = phi * 0.62* f_uf * k_r * (n_n * A_c);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, f_uf, k_r, n_n, A_c, Result);

            return Result;
        }

        #endregion Public Methods

    }

    /// <summary>
    /// To calculate Combined Shear and Tension Capacity, we use the one the AS4100-1998 Cl. 9.3.2.3 that combines shear and tension following the interaction rule represented by the function TimesFactor * ((V_fxx/phi_V_f)^2 + (N_tfxx/phi_N_tf)^2),
    /// where V_fxx is the design shear force on the bolt, N_tfxx is the design tension force on the bolt
    /// and phi_V_f/phi_N_tf are the design capacities in shear and in tension.
    /// </summary>
    public class EqSingleBoltShearTensionCombinedInteraction : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// The result is a pure ratio, so it is logged without a unit, while the two loads and two
        /// capacities are logged as forces.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_fxx, double phi_V_f, double N_tfxx, double phi_N_tf, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * (({8}/{9}){1}2{1} + ({10}/{11}){1}2{1}) = {7} * (({12}/{13}){1}2{1} + ({14}/{15}){1}2{1}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.CapacityFactor_ForShearAndTensionCombined),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(NumeralSymbols.DesignShearLoad_v_fxx),
                    Nomenclature.DisplayName(NumeralSymbols.ReductionFactor_Fi_V), Nomenclature.DisplayName(NumeralSymbols.DesignTensionLoad_N_tfxx), Nomenclature.DisplayName(NumeralSymbols.TotalTensionCapacityBoltTension),
                    V_fxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_tfxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Cl. 9.3.2.3", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = ({7}/{8}){1}2{1} + ({9}/{10}){1}2{1} = ({11}/{12}){1}2{1} + ({13}/{14}){1}2{1} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.CapacityFactor_ForShearAndTensionCombined),
                    Nomenclature.DisplayName(NumeralSymbols.DesignShearLoad_v_fxx),
                    Nomenclature.DisplayName(NumeralSymbols.ReductionFactor_Fi_V), Nomenclature.DisplayName(NumeralSymbols.DesignTensionLoad_N_tfxx), Nomenclature.DisplayName(NumeralSymbols.TotalTensionCapacityBoltTension),
                    V_fxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_tfxx.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi_N_tf.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString() },
                    "Cl. 9.3.2.3", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Loads and capacities need only share a unit with each other, since each enters only as a
        /// ratio.
        /// </summary>
        public static double Calc(double TimesFactor, double V_fxx, double phi_V_f, double N_tfxx, double phi_N_tf)
        {
            // Capacities are divisors. A zero phi_V_f or phi_N_tf makes its term infinite in
            // double arithmetic, or NaN when the load is also zero, with no exception. Squaring
            // makes the sign of each load irrelevant. The sum reaches 1 when one load alone equals
            // its capacity. Example: V_fxx = 30, phi_V_f = 60, N_tfxx = 40 and phi_N_tf = 100 give
            // 0.25 + 0.16 = 0.41.
            var Result = TimesFactor * (Math.Pow((V_fxx / phi_V_f), 2.0) + Math.Pow((N_tfxx / phi_N_tf), 2.0));

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, V_fxx, phi_V_f, N_tfxx, phi_N_tf, Result);

            return Result;
        }

        public static double Calc(double V_fxx, double phi_V_f, double N_tfxx, double phi_N_tf)
        {
            var Result = (Math.Pow((V_fxx / phi_V_f), 2.0) + Math.Pow((N_tfxx / phi_N_tf), 2.0));

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, V_fxx, phi_V_f, N_tfxx, phi_N_tf, Result);

            return Result;
        }

        #endregion Public Methods

    }

    /// <summary>
    /// To calculate Simple Bearing Capacity of a Single Bolt Connection, we use the one the AS4100-1998 Cl. 9.3.2.4 that calculates such capacity in bearing as V_bf = phi * 3.2 * d_f * t_p * f_up,
    /// where phi is the capacity factor
    /// and d_f is the nominal diameter of the bolt fastener
    /// and t_p is the thickness of the connected part (in bearing).
    /// and f_up is the strength of the connected part (in bearing).
    /// </summary>
    public class EqSingleBoltSimpleBearingCapacity : EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double phi, double d_f, double t_p, double f_up, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * ({8}*3.2*{9}*{10}*{11}) = {7} * ({12}*3.2*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.SingleBoltBearingCapacity_V_bf),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(NumeralSymbols.Fi), Nomenclature.DisplayName(NumeralSymbols.BoltDiameter),
                    Nomenclature.DisplayName(NumeralSymbols.ConnectedPartThickness), Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfConnectedPartMaterial),
                    phi.ToSmartString(), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*3.2*{8}*{9}*{10} = {11}*3.2*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.SingleBoltBearingCapacity_V_bf),
                    Nomenclature.DisplayName(NumeralSymbols.Fi), Nomenclature.DisplayName(NumeralSymbols.BoltDiameter),
                    Nomenclature.DisplayName(NumeralSymbols.ConnectedPartThickness), Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfConnectedPartMaterial),
                    phi.ToSmartString(), d_f.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double d_f, double t_p, double f_up)
        {
            // The 3.2 appears literally in both overloads and both templates. Example: phi = 0.9,
            // d_f = 20 mm, t_p = 10 mm and f_up = 410 MPa give 0.9*3.2*20*10*410 = 236160 N.
            var Result = TimesFactor * (phi * 3.2 * d_f * t_p * f_up);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, d_f, t_p, f_up, Result);

            return Result;
        }

        public static double Calc(double phi, double d_f, double t_p, double f_up)
        {
            var Result = phi * 3.2 * d_f * t_p * f_up;

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, d_f, t_p, f_up, Result);

            return Result;
        }

        #endregion Public Methods

    }

    /// <summary>
    /// To calculate Tear Out Capacity of a Single Bolt Connection, we use the one the AS4100-1998 Cl. 9.3.2.4 that calculates such capacity in tear out as V_bsf = phi * a_e * t_p * f_up,
    /// where phi is the capacity factor,
    /// and a_e is the end distance of the bolt,
    /// and t_p is the bolt bearing plies thickness
    /// and f_up is the bolt bearing plies strength.
    /// </summary>
    public class EqSingleBoltTearOutCapacity : EqEquation
    {
        #region Private Methods

        /// <summary>
        /// This uses the same clause label as the bearing check, but the two capacities are
        /// computed and logged separately, and nothing here compares them.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double a_e, double t_p, double f_up, double Result)
        {
            if ( MustApplyTimesFactor(TimesFactor) )
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.TearOut_V_bs_SubF),
                    TimesFactor.ToSmartString(), Nomenclature.DisplayName(NumeralSymbols.Fi), Nomenclature.DisplayName(NumeralSymbols.MinimumEdgeDistance_a_e), Nomenclature.DisplayName(NumeralSymbols.ConnectedPartThickness), Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfConnectedPartMaterial),
                    phi.ToSmartString(), a_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
            else
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(NumeralSymbols.TearOut_V_bs_SubF),
                    Nomenclature.DisplayName(NumeralSymbols.Fi), Nomenclature.DisplayName(NumeralSymbols.MinimumEdgeDistance_a_e), Nomenclature.DisplayName(NumeralSymbols.ConnectedPartThickness), Nomenclature.DisplayName(NumeralSymbols.NominalTensileStrengthOfConnectedPartMaterial),
                    phi.ToSmartString(), a_e.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), f_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Cl. 9.3.2.4", default(EQuationPriority));
        }

        #endregion Private Methods

        #region Public Methods

        public static double Calc(double TimesFactor, double phi, double a_e, double t_p, double f_up)
        {
            // Capacity grows linearly with a_e and has no upper cap here. Example: phi = 0.9, a_e
            // = 35 mm, t_p = 10 mm and f_up = 410 MPa give 0.9*35*10*410 = 129150 N. That is below
            // the bearing value for the same plate with a 20 mm bolt.
            var Result = TimesFactor * (phi * a_e * t_p * f_up);

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(TimesFactor, phi, a_e, t_p, f_up, Result);

            return Result;
        }

        public static double Calc(double phi, double a_e, double t_p, double f_up)
        {
            var Result = phi * a_e * t_p * f_up;

            // Writes this equation to the log file.
            if (IsLogginActive()) WriteToLog(1, phi, a_e, t_p, f_up, Result);

            return Result;
        }

        #endregion Public Methods

    }
}
