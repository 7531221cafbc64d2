namespace AISCSpecifications.AISC360._2005.Equations
{

    //
    // APPROVED.
    //

    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// <para>Equation specifying the C_4 factors used in EqBearingLengthCripplingSmall.</para>
    /// <para>(Square brackets in header indicates coding tag only.)</para>
    /// </summary>
    /// <remarks>
    /// <para>AISC 360-2005 Equation J10-11 p. 9-18</para>
    /// </remarks>
    public class EqBearingConstantR4 : EqEquation
    {
        /// <summary>
        /// Write to log file.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_w, double depth, double t_f, double E,
            double F_yw, double Result)
        {
            // The two branches differ only in whether the logged equation carries a TimesFactor
            // prefix. The Calc overload without a factor passes 1.0 here.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The first six array entries fill tokens {0}-{5}: {1} brackets each exponent and
                // {2} wraps each unit value. TimesFactor sits at {7}, so the symbols at {8}-{12}
                // and the values at {13}-{17} must keep the parameter order t_w, depth, t_f, E,
                // F_yw.
                AddEquationToLog("{6} = {7} * (0.40*{8}{1}2{1}*(3/{9})*({8}/{10}){1}1.5{1}*(({11}*{12}*{10})/{8}){1}1/2{1}) = {7} * " +
                                 "(0.40*{13}{1}2{1}*(3/{14})*({13}/{15}){1}1.5{1}*(({16}*{17}*{15})/{13}){1}1/2{1}) = {5}{18}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(639),
                        TimesFactor.ToSmartString(), EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(180), EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(267),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        F_yw.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UFAD, "{2}[", "]{2}")
                    },
                    "p9-18",
                    EQuationPriority.Low
                );
            }
            else
            {
                // With no factor entry, every index here is one lower than in the branch above, so
                // an edit to either array must be mirrored with that shift.
                AddEquationToLog("{6} = 0.40*{7}{1}2{1}*(3/{8})*({7}/{9}){1}1.5{1}*(({10}*{11}*{9})/{7}){1}1/2{1} = " + 
                                 "0.40*{12}{1}2{1}*(3/{13})*({12}/{14}){1}1.5{1}*(({15}*{16}*{14})/{12}){1}1/2{1} = {5}{17}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(639),
                        EquationNomenclatureAISC360.DisplayName(741),
                        EquationNomenclatureAISC360.DisplayName(180), EquationNomenclatureAISC360.DisplayName(710),
                        EquationNomenclatureAISC360.DisplayName(189), EquationNomenclatureAISC360.DisplayName(267),
                        t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        depth.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_f.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        E.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        F_yw.ToSmartString(DataType.Modulus, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.UFAD, "{2}[", "]{2}")
                    },
                    "p9-18",
                    EQuationPriority.Low
                );
            }
        }

        /// <summary>
        /// <para>Calculate the R_4 factor.</para>
        /// </summary>
        /// <param name="TimesFactor">Factor applied to the result</param>
        /// <param name="t_w">Thickness of web (in)</param>
        /// <param name="depth">Beam depth (in)</param>
        /// <param name="t_f">Thickness of flange (in)</param>
        /// <param name="E">Modulus elasticity (ksi)</param>
        /// <param name="F_yw">yield strength web (ksi)</param>
        public static double Calc(double TimesFactor, double t_w, double depth, double t_f, double E, double F_yw)
        {
            // Equation J10-11
            double result = TimesFactor * (0.40 * Math.Pow(t_w, 2) * (3 / depth) * Math.Pow(t_w / t_f, 1.5) *
                             Math.Sqrt(E * F_yw * t_f / t_w));
            // Example: t_w = 0.5 in, depth = 20 in, t_f = 0.75 in, E = 29000 ksi and F_yw = 50 ksi
            // give 0.40*0.25*(3/20)*0.544*sqrt(2175000), about 0.00816*1474.8, or 12.0 kip/in.
            if (IsLogginActive()) WriteToLog(TimesFactor, t_w, depth, t_f, E, F_yw, result);
            // The result is computed before logging because the log prints it. WriteToLog gets a
            // copy of the double, so it cannot change what is returned.
            return result;
        }

        /// <summary>
        /// <para>Calculate the R_4 factor.</para>
        /// </summary>
        /// <param name="t_w">Thickness of web (in)</param>
        /// <param name="depth">Beam depth (in)</param>
        /// <param name="t_f">Thickness of flange (in)</param>
        /// <param name="E">Modulus elasticity (ksi)</param>
        /// <param name="F_yw">yield strength web (ksi)</param>
        public static double Calc(double t_w, double depth, double t_f, double E, double F_yw)
        {
            // Equation J10-11
            double result = 0.40 * Math.Pow(t_w, 2) * (3 / depth) * Math.Pow(t_w / t_f, 1.5) *
                            Math.Sqrt(E * F_yw * t_f / t_w);
            // No input is checked. t_w = 0 or t_f = 0 gives NaN (zero times infinity), and depth =
            // 0 gives infinity.
            if (IsLogginActive()) WriteToLog(1.0, t_w, depth, t_f, E, F_yw, result);
            // Same formula as the factored overload with TimesFactor fixed at 1.0.
            return result;
        }
    }
}
