using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;
using System.Linq;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Local web yielding strength in two forms that differ only in the k multiplier. CalcTrue uses
    /// 2.5 k and is logged as Eq. J10-3. CalcFalse uses 5 k and is logged as Eq. J10-2. Condition
    /// returns IsMemberEnd unchanged and only adds a log line, so the caller picks which form to
    /// use.
    /// </summary>
    public class EqLocalWebYielding : EqEquation
    {
        private static void WriteConditionToLog(bool IsMemberEnd, bool Result)
        {
            // Entries after the six fixed tokens fill {6} upward in array order.
            string Equation = @"{6}{3} ® {3}{5}{8}{5}";

            AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(326),
                IsMemberEnd.ToString(),
                Convert.ToString(Result) },
                "", EQuationPriority.Medium);
        }

        /// <summary>
        /// In the scaled branch TimesFactor takes {7}, so every later placeholder is one higher
        /// than in the unscaled branch. The trailing index comments track that shift and must be
        /// kept in step with the strings.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double PhiOmega, double k_dist, double l_b, double F_yw, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The 2.5 in this string must match the coefficient in CalcTrue, or the log will
                // disagree with the returned value.
                string Equation = @"{6} = {7} * ({8}*(2.5*{9} + {10})*{11}*{12}) = {7} * ({13}*(2.5*{14} + {15})*{16}*{17}) = {5}{18}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(),  // {7}
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(361),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                    PhiOmega.ToSmartString(),  // {13}
                    k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {14}
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {15}
                    F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  // {16}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {17}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J10-3", EQuationPriority.Medium);

            }
            else
            {
                string Equation = @"{6} = {7}*(2.5*{8} + {9})*{10}*{11} = {12}*(2.5*{13} + {14})*{15}*{16} = {5}{17}{5}";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                   EquationNomenclatureAISC360.DisplayName(582),
                   EquationNomenclatureAISC360.DisplayName(568),
                   EquationNomenclatureAISC360.DisplayName(345),
                   EquationNomenclatureAISC360.DisplayName(361),
                   EquationNomenclatureAISC360.DisplayName(267),
                   EquationNomenclatureAISC360.DisplayName(741),
                   PhiOmega.ToSmartString(),  // {12}
                    k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {13}
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {14}
                    F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  // {15}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {16}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J10-3", EQuationPriority.Medium);

            }
        }

        private static void WriteCalcFalseToLog(double TimesFactor, double PhiOmega, double k_dist, double l_b, double F_yw, double t_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The 5 in this string must match the coefficient in CalcFalse, for the same
                // reason.
                string Equation = @"{6} = {7} * ({8}*(5*{9} + {10})*{11}*{12}) = {7} * ({13}*(5*{14} + {15})*{16}*{17}) = {5}{18}{5}";


                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    TimesFactor.ToSmartString(),  // {7}
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(361),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                    PhiOmega.ToSmartString(),  // {13}
                    k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {14}
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {15}
                    F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  // {16}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {17}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J10-2", EQuationPriority.Medium);

            }
            else
            {
                string Equation = @"{6} = {7}*(5*{8} + {9})*{10}*{11} = {12}*(5*{13} + {14})*{15}*{16} = {5}{17}{5}";

                AddEquationToLog(Equation, new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(582),
                    EquationNomenclatureAISC360.DisplayName(568),
                    EquationNomenclatureAISC360.DisplayName(345),
                    EquationNomenclatureAISC360.DisplayName(361),
                    EquationNomenclatureAISC360.DisplayName(267),
                    EquationNomenclatureAISC360.DisplayName(741),
                   PhiOmega.ToSmartString(),  // {12}
                    k_dist.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {13}
                    l_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {14}
                    F_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),  // {15}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),  // {16}
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                    "Eq. J10-2", EQuationPriority.Medium);

            }
        }


        /// <summary>
        /// Equation determines condition
        /// </summary>
        /// <param name="IsMemberEnd">Is member end T/F</param>
        public static bool Condition(bool IsMemberEnd)
        {
            // There is no computation here. The value is returned as given so that the choice is
            // recorded in the log.
            bool Result = IsMemberEnd;

            if (EqEquation.IsLogginActive())
            {
                WriteConditionToLog(IsMemberEnd, Result);

            }

            return Result;
        }


        /// <summary>
        /// Equation calculates Local Web Yielding Strength
        /// </summary>
        /// <param name="PhiOmega">Phi or Omega design correction factor</param>
        /// <param name="k_dist">distance from outside of flane to the web toe of fillet in plane of web</param>
        /// <param name="l_b">Length of bearing at the member end</param>
        /// <param name="F_yw">Specified minimum yield stress, ksi (MPa), of the web material</param>
        /// <param name="t_w">Column web thickness, in. (mm)</param>
        public static double CalcTrue(double PhiOmega, double k_dist, double l_b, double F_yw, double t_w)
        {
            // Length × stress × length gives a force, so all inputs must use one consistent unit
            // system. Example: PhiOmega = 1.0, k = 1 in, l_b = 4 in, F_yw = 50 ksi, t_w = 0.5 in
            // gives (2.5 + 4)*50*0.5 = 162.5 kips. PhiOmega is a multiplier, so a factor meant to
            // divide must be passed already inverted. There are no input checks: zero or negative
            // values pass straight through, and l_b of zero still leaves the k term.
            double Result = PhiOmega * (2.5 * k_dist + l_b) * F_yw * t_w;

            if (EqEquation.IsLogginActive())
            {
                // Passes 1 as the factor; which log form is written is decided by
                // MustApplyTimesFactor.
                WriteCalcTrueToLog(1, PhiOmega, k_dist, l_b, F_yw, t_w, Result);

            }

            return Result;
        }


        /// <summary>
        /// Equation calculates Local Web Yielding Strength
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        /// <param name="PhiOmega">Phi or Omega design correction factor</param>
        /// <param name="k_dist">distance from outside of flane to the web toe of fillet in plane of web</param>
        /// <param name="l_b">Length of bearing at the member end</param>
        /// <param name="F_yw">Specified minimum yield stress, ksi (MPa), of the web material</param>
        /// <param name="t_w">Column web thickness, in. (mm)</param>
        public static double CalcTrue(double TimesFactor, double PhiOmega, double k_dist, double l_b, double F_yw, double t_w)
        {
            // TimesFactor and PhiOmega both multiply, so their order does not change the value.
            // The log still shows them separately.
            double Result = TimesFactor * PhiOmega * (2.5 * k_dist + l_b) * F_yw * t_w;

            if (EqEquation.IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, PhiOmega, k_dist, l_b, F_yw, t_w, Result);

            }

            return Result;
        }



        /// <summary>
        /// Equation calculates Local Web Yielding Strength
        /// </summary>
        /// <param name="PhiOmega">Phi or Omega design correction factor</param>
        /// <param name="k_dist">distance from outside of flane to the web toe of fillet in plane of web</param>
        /// <param name="l_b">Length of bearing at the member end</param>
        /// <param name="F_yw">Specified minimum yield stress, ksi (MPa), of the web material</param>
        /// <param name="t_w">Column web thickness, in. (mm)</param>
        public static double CalcFalse(double PhiOmega, double k_dist, double l_b, double F_yw, double t_w)
        {
            // Same inputs with 5 k: 1.0*(5 + 4)*50*0.5 = 225 kips. For equal inputs this is larger
            // than the 2.5 k form whenever k_dist is positive.
            double Result = PhiOmega * (5 * k_dist + l_b) * F_yw * t_w;

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(1, PhiOmega, k_dist, l_b, F_yw, t_w, Result);

            }

            return Result;
        }


        /// <summary>
        /// Equation calculates Local Web Yielding Strength
        /// </summary>
        /// <param name="TimesFactor">Multiplier</param>
        /// <param name="PhiOmega">Phi or Omega design correction factor</param>
        /// <param name="k_dist">distance from outside of flane to the web toe of fillet in plane of web</param>
        /// <param name="l_b">Length of bearing at the member end</param>
        /// <param name="F_yw">Specified minimum yield stress, ksi (MPa), of the web material</param>
        /// <param name="t_w">Column web thickness, in. (mm)</param>
        public static double CalcFalse(double TimesFactor, double PhiOmega, double k_dist, double l_b, double F_yw, double t_w)
        {
            // Identical to the unscaled CalcFalse apart from TimesFactor; change both together.
            double Result = TimesFactor * PhiOmega * (5 * k_dist + l_b) * F_yw * t_w;

            if (EqEquation.IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, PhiOmega, k_dist, l_b, F_yw, t_w, Result);

            }

            return Result;
        }

    }
}
