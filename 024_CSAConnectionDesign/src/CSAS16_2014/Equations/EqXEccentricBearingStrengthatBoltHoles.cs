using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Bearing strength of a bolt group. Each hole contributes the smaller of a clear-distance term
    /// and a diameter term, and the sum is scaled by C/n. Example: PhiOmega 0.75, C 1, n_c 1, n 3,
    /// k_1 1.2, l_c 1.0, k_2 2.4, d 0.75, spc 2.0, t 0.5, F_u 65 gives min(1.2, 1.8) + min(2.4,
    /// 1.8)*2 = 4.8, then 0.75*(1/3)*4.8*0.5*65*1 = 39.
    /// </summary>
    public class EqXEccentricBearingStrengthatBoltHoles : EqEquation
    {
        /// <summary>
        /// Format slots 0 to 5 hold the fixed markup tokens, so symbols start at {6}. The scaled
        /// branch puts TimesFactor in {7}, which makes every later index one higher than in the
        /// plain branch. Adding a term means renumbering both strings and both arrays.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmega, double C, double n_c, double n, double k_1,
            double l_c, double k_2, double d, double spc, double t, double F_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog($"{{6}} = {{7}} * ({{8}}*({{9}}/({{10}}*{{11}}))*(min({{12}}*{{13}}, {{14}}*{{15}}) + min({{12}}*{{16}}, {{14}}*{{15}})*({{11}} - 1))*{{17}}*{{18}}*{{10}}) = {{7}} * ({{19}}*({{20}}/({{21}}*{{22}}))*(min({{23}}*{{24}}, {{25}}*{{26}}) + min({{23}}*{{27}}, {{25}}*{{26}})*({{22}} - 1))*{{28}}*{{29}}*{{21}}) = {{5}}{{30}}{{5}}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(30), TimesFactor.ToSmartString(DataType.None), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(2), EquationNomenclatureAISC360.DisplayName(27), EquationNomenclatureAISC360.DisplayName(25), EquationNomenclatureAISC360.DisplayName(15), EquationNomenclatureAISC360.DisplayName(18), EquationNomenclatureAISC360.DisplayName(16), EquationNomenclatureAISC360.DisplayName(3), EquationNomenclatureAISC360.DisplayName(40), EquationNomenclatureAISC360.DisplayName(41), EquationNomenclatureAISC360.DisplayName(11), PhiOmega.ToSmartString(DataType.None), C.ToSmartString(DataType.None), n_c.ToSmartString(DataType.None), n.ToSmartString(DataType.None), k_1.ToSmartString(DataType.None), l_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_2.ToSmartString(DataType.None), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), spc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "AISC p. 7-18, Sec. J3.10", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8}/({9}*{10}))*(min({11}*{12}, {13}*{14}) + min({11}*{15}, {13}*{14})*({10} - 1))*{16}*{17}*{9} = {18}*({19}/({20}*{21}))*(min({22}*{23}, {24}*{25}) + min({22}*{26}, {24}*{25})*({21} - 1))*{27}*{28}*{20} = {5}{29}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", EquationNomenclatureAISC360.DisplayName(30), EquationNomenclatureAISC360.DisplayName(29), EquationNomenclatureAISC360.DisplayName(2), EquationNomenclatureAISC360.DisplayName(27), EquationNomenclatureAISC360.DisplayName(25), EquationNomenclatureAISC360.DisplayName(15), EquationNomenclatureAISC360.DisplayName(18), EquationNomenclatureAISC360.DisplayName(16), EquationNomenclatureAISC360.DisplayName(3), EquationNomenclatureAISC360.DisplayName(40), EquationNomenclatureAISC360.DisplayName(41), EquationNomenclatureAISC360.DisplayName(11), PhiOmega.ToSmartString(DataType.None), C.ToSmartString(DataType.None), n_c.ToSmartString(DataType.None), n.ToSmartString(DataType.None), k_1.ToSmartString(DataType.None), l_c.ToSmartString(DataType.Length, "{2}[", "]{2}"), k_2.ToSmartString(DataType.None), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), spc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), F_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "AISC p. 7-18, Sec. J3.10", EQuationPriority.Medium);
        }

        /// <summary>
        /// evaluates the bearing strength of each bolt hole X eccentrically loaded component depending on the equation and wheter deformation is a design consideration
        /// </summary>
        /// <param name="PhiOmega">AISC 360-16 Spec. Eqn. J3-1, Eqn. J3.10: nom. tensile/compr. strength ratio</param>
        /// <param name="C">AISC 360-10 Spec. Eqn. J3-10a, Eqn. J3-10b, Eqn. J3-10c and Eqn. J3-10d;AISC 360-16 Spec. Eqn. J3-11a, Eqn. J3-11b and Eqn. J3-11c: Av* available shear strength adjustment factor for edge bolts when deformation is at the bolt hole is a design consideration determined Eqn. J3-10d</param>
        /// <param name="n_c">AISC 360-16 Spec. Eqn. J3-1, Eqn. J3.10: number of direct-tension fasteners in the connection on the same plane under consideration</param>
        /// <param name="n">AISC 16 Spec. Eqn. J3.11.2, J3-2; AISC 360-10 Spec. Eqn. J3-10b, Eqn. J3-11 : the total number of vertical rows of bolts or fasteners</param>
        /// <param name="k_1">AISC 16 Spec. Eqn. J3.11.2, J3-1 : Factor of tear-out strength; AISC 10 Spec. Eqn. J3-10b, Eqn. J3-10c, Eqn. J3-11 : Factor of tear-out strength; AISC 10 Spec. Eqn. J3-10d : factor 1 for available shear strength adjustment factor for edge bolts</param>
        /// <param name="l_c">AISC 360-16 Spec. Eqn. J3.10d, J3-1 : the clear distance between the edge of the hole and the edge of the adjacent hole or edge of the material</param>
        /// <param name="k_2">AISC 360-10 Spec. Eqn. J3-10d : factor 2 for available shear strength adjustment factor for edge bolts</param>
        /// <param name="d">AISC 360-16 Spec. Eqn. J3.6, Eqn. J3.6-1, Eqn. J3.6-2 and Eqn. J3-1 : Bolt/rod/rivet nominal diameter</param>
        /// <param name="spc">AISC 360-16 Spec. Eqn. J3.11.2, J3-1 : the clear distance, in the direction of the force, between the edge of the hole and the edge of the adjacent hole</param>
        /// <param name="t">AISC 360-16 Spec. Eqn. J3-1 : the nominal thickness of the connected material</param>
        /// <param name="F_u">AISC 16 Sp. J3.10 & J3.11, Eqn. J3-1, Eqn. J3.10 : the specified minimum tensile strength of the connected material</param>
        public static double Calc(double TimesFactor, double PhiOmega, double C, double n_c, double n, double k_1, double l_c, double k_2, double d, double spc, double t, double F_u)
        {
            // The first hole uses the edge clear distance l_c and the other n - 1 holes use spc,
            // so with n = 1 the spacing term drops out. n_c divides and then multiplies, so it
            // cancels. With n_c or n at zero, double arithmetic gives infinity or NaN rather than
            // an exception.
            double RESULT = TimesFactor * (PhiOmega * (C / (n_c * n)) * (MathEx.Min(k_1 * l_c, k_2 * d) + MathEx.Min(k_1 * spc, k_2 * d) * (n - 1)) * t * F_u * n_c);
            // Logging runs after the value is fixed and only receives it, so turning logging on or
            // off never changes the result.
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, C, n_c, n, k_1, l_c, k_2, d, spc, t, F_u, RESULT);

            return RESULT;
        }

        /// <summary>
        /// Same formula without a scale factor, logged with a factor of 1. Keep this expression
        /// identical to the overload above.
        /// </summary>
        public static double Calc(double PhiOmega, double C, double n_c, double n, double k_1, double l_c, double k_2, double d, double spc, double t, double F_u)
        {
            double RESULT = PhiOmega * (C / (n_c * n)) * (MathEx.Min(k_1 * l_c, k_2 * d) + MathEx.Min(k_1 * spc, k_2 * d) * (n - 1)) * t * F_u * n_c;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, C, n_c, n, k_1, l_c, k_2, d, spc, t, F_u, RESULT);

            return RESULT;
        }
    }
}
