/*
 * Evaluates the block tearing check for the end plate. It provides a boolean test on h_p, p_3 and
 * n_1, and two resistance formulas. Both formulas add a tension term f_u·A_nt/gamma_M2 to a shear
 * term f_y·A_nv/(√3·gamma_M0) and differ only in whether the tension term is halved. Every public
 * method is static and computes its value first. Then, when EqEquation.IsLogginActive() is true,
 * it hands the inputs and the result to a private writer that formats the worked equation into the
 * calculation log. Nothing here links Condition's result to the choice between CalcTrue and
 * CalcFalse, and no state is kept between calls.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
	 /// <summary>
    /// Block tearing resistance of the end plate.
    /// </summary>
    public class EqEPBlockTearing :EqEquation
	{
		#region Methods

        /// <summary>
        /// Logs the condition in its symbolic form, then with values substituted, then the boolean
        /// outcome. Only h_p and p_3 go through ToSmartString as small distances; n_1 and Result
        /// are printed with Convert.ToString, so the outcome appears as the text of a bool.
        /// </summary>
        private static void WriteConditionToLog(double h_p, double p_3, int n_1, bool Result)
        {
            // The numbered comments beside the array entries match the {n} placeholders in the
            // template. Adding or removing an entry in the middle shifts every later index, so the
            // template must be renumbered with it. This call passes an empty string as its last
            // argument, where the formula writers pass a clause reference.
            EqEquation.AddEquationToLog("({6}<1.36*{7}) and ({8}>1){3} ® {3}({9}<1.36*{10}) and ({11}>1){3} ® {3}{5}{12}{5}", new string[] {
                                        "~*s~",  //0
                                        "~*S~",  //1
                                        "~Unit1~",  //2
                                        "~symbol~",  //3
                                        "~*I~",  //4
                                        "~*B~", //5
                                        Nomenclature.DisplayName(235),  //6
                                        Nomenclature.DisplayName(411),  //7
                                        Nomenclature.DisplayName(369),  //8
                                        DoubleExtension.ToSmartString(h_p, DataType.DistanceSmall, "{2}[", "]{2}"),  //9
                                        DoubleExtension.ToSmartString(p_3, DataType.DistanceSmall, "{2}[", "]{2}"),  //10
                                        Convert.ToString(n_1), //11
                                        Convert.ToString(Result)},  //12
                                        "" );
        }
        /// <summary>
        /// Writes the CalcTrue equation as a symbolic form, then the substituted values, then the
        /// result. The substituted form copies CalcTrue's arithmetic shape, including the 0.5 on
        /// the tension term and √3 shown as 3 raised to 0.5. A change to the formula there
        /// therefore needs the same change in both templates here.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_u, double A_nt, double gamma_M2, double f_y, 
											   double A_nv, double gamma_M0, double Result)
        {
            // MustApplyTimesFactor chooses the template. When it returns true, the factor becomes
            // entry 7 and is written outside the parentheses, which pushes every later symbol and
            // value one index higher than in the else branch. Both CalcTrue overloads route here;
            // the shorter one passes a factor of 1.0.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.5*{8}*{9}/{10} + (1/(3){1}0.5{1})*{11}*{12}/{13}) = {7} * (0.5*{14}*{15}/{16} + (1/(3){1}0.5{1})*{17}*{18}/{19}) = {5}{20}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(495),  //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial),  //7
                                            Nomenclature.DisplayName(179),  //8
                                            Nomenclature.DisplayName(11),  //9
                                            Nomenclature.DisplayName(214),  //10
                                            Nomenclature.DisplayName(194),  //11
                                            Nomenclature.DisplayName(12),  //12
                                            Nomenclature.DisplayName(212),  //13
                                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),  //14
                                            DoubleExtension.ToSmartString(A_nt, DataType.Area, "{2}[", "]{2}"),  //15
                                            DoubleExtension.ToSmartString(gamma_M2, DataType.NoSpecial),  //16
                                            DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),  //17
                                            DoubleExtension.ToSmartString(A_nv, DataType.Area, "{2}[", "]{2}"),  //18
                                            DoubleExtension.ToSmartString(gamma_M0, DataType.NoSpecial),  //19
                                            DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, //20
                                            "pt. 1-8 Eq. 3.10");
            }            
            else
            {
				// Same layout without the factor, so the symbols start at index 7 and the result
				// sits at 19 instead of 20.
				EqEquation.AddEquationToLog("{6} = 0.5*{7}*{8}/{9} + (1/(3){1}0.5{1})*{10}*{11}/{12} = 0.5*{13}*{14}/{15} + (1/(3){1}0.5{1})*{16}*{17}/{18} = {5}{19}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(495),  //6
                                            Nomenclature.DisplayName(179),  //7
                                            Nomenclature.DisplayName(11),  //8
                                            Nomenclature.DisplayName(214),  //9
                                            Nomenclature.DisplayName(194),  //10
                                            Nomenclature.DisplayName(12),  //11
                                            Nomenclature.DisplayName(212),  //12
                                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),  //13
                                            DoubleExtension.ToSmartString(A_nt, DataType.Area, "{2}[", "]{2}"),  //14
                                            DoubleExtension.ToSmartString(gamma_M2, DataType.NoSpecial),  //15
                                            DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),  //16
                                            DoubleExtension.ToSmartString(A_nv, DataType.Area, "{2}[", "]{2}"),  //17
                                            DoubleExtension.ToSmartString(gamma_M0, DataType.NoSpecial),  //18
                                            DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, //19
                                            "pt. 1-8 Eq. 3.10");
            }
        }
        /// <summary>
        /// Writes the CalcFalse equation. It mirrors WriteCalcTrueToLog, except that the tension
        /// term carries no 0.5 and the clause reference handed to the log differs.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_u, double A_nt, double gamma_M2, double f_y,
                                                double A_nv, double gamma_M0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // Factor form: the factor at index 7 is repeated in front of both the symbolic
                // bracket and the substituted bracket.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + (1/(3){1}0.5{1})*{11}*{12}/{13}) = {7} * ({14}*{15}/{16} + (1/(3){1}0.5{1})*{17}*{18}/{19}) = {5}{20}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(495),  //6
                                            DoubleExtension.ToSmartString(TimesFactor, DataType.NoSpecial),  //7
                                            Nomenclature.DisplayName(179),  //8
                                            Nomenclature.DisplayName(11),  //9
                                            Nomenclature.DisplayName(214),  //10
                                            Nomenclature.DisplayName(194),  //11
                                            Nomenclature.DisplayName(12),  //12
                                            Nomenclature.DisplayName(212),  //13
                                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),  //14
                                            DoubleExtension.ToSmartString(A_nt, DataType.Area, "{2}[", "]{2}"),  //15
                                            DoubleExtension.ToSmartString(gamma_M2, DataType.NoSpecial),  //16
                                            DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),  //17
                                            DoubleExtension.ToSmartString(A_nv, DataType.Area, "{2}[", "]{2}"),  //18
                                            DoubleExtension.ToSmartString(gamma_M0, DataType.NoSpecial),  //19
                                            DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, //20
                                            "pt. 1-8 Eq. 3.9");
            }
            else
            {
                // No-factor form; with the 0.5 gone, the tension symbol at index 7 opens the
                // expression directly.
                EqEquation.AddEquationToLog("{6} = {7}*{8}/{9} + (1/(3){1}0.5{1})*{10}*{11}/{12} = {13}*{14}/{15} + (1/(3){1}0.5{1})*{16}*{17}/{18} = {5}{19}{5}", new string[] {
                                            "~*s~",  //0
                                            "~*S~",  //1
                                            "~Unit1~",  //2
                                            "~symbol~",  //3
                                            "~*I~",  //4
                                            "~*B~", //5
                                            Nomenclature.DisplayName(495),  //6
                                            Nomenclature.DisplayName(179),  //7
                                            Nomenclature.DisplayName(11),  //8
                                            Nomenclature.DisplayName(214),  //9
                                            Nomenclature.DisplayName(194),  //10
                                            Nomenclature.DisplayName(12),  //11
                                            Nomenclature.DisplayName(212),  //12
                                            DoubleExtension.ToSmartString(f_u, DataType.Stress, "{2}[", "]{2}"),  //13
                                            DoubleExtension.ToSmartString(A_nt, DataType.Area, "{2}[", "]{2}"),  //14
                                            DoubleExtension.ToSmartString(gamma_M2, DataType.NoSpecial),  //15
                                            DoubleExtension.ToSmartString(f_y, DataType.Stress, "{2}[", "]{2}"),  //16
                                            DoubleExtension.ToSmartString(A_nv, DataType.Area, "{2}[", "]{2}"),  //17
                                            DoubleExtension.ToSmartString(gamma_M0, DataType.NoSpecial),  //18
                                            DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")}, //19
                                            "pt. 1-8 Eq. 3.9");
            }
        }
        #endregion
		#region Static methods
        /// <summary>
        /// Returns true only when both parts hold: h_p is below 1.36·p_3 minus MathEx.ZERO, and n_1
        /// is greater than 1.0 plus MathEx.ZERO. For example, h_p = 200 and p_3 = 160 give 1.36·160
        /// = 217.6, so the first part holds, and with n_1 = 2 the result is true. The integer n_1
        /// is promoted to double for the comparison.
        /// </summary>
        public static bool Condition(double h_p, double p_3, int n_1)
        {
            //is the condition fulfilled
            bool Result = ((h_p < 1.36 * p_3 - MathEx.ZERO) && (n_1 > 1.0 + MathEx.ZERO));

            // The check is computed before logging, so the log shows the same boolean that is
            // returned; when logging is off, no strings are built.
            if (EqEquation.IsLogginActive())
                WriteConditionToLog(h_p, p_3, n_1, Result);

            //return the result
            return Result;
        }

        /// <summary>
        /// Sums half the tension term, 0.5·f_u·A_nt/gamma_M2, and the shear term
        /// f_y·A_nv/(√3·gamma_M0), with the root taken as Math.Pow(3.0, 0.5). Take f_u = 430, A_nt
        /// = 1000, gamma_M2 = 1.25, f_y = 275, A_nv = 2000 and gamma_M0 = 1.0. The tension part is
        /// 0.5·344000 = 172000 and the shear part is 550000/1.732 ≈ 317543, giving about 489543. A
        /// zero partial factor makes its term infinite instead of throwing, because the division is
        /// done in doubles.
        /// </summary>
        public static double CalcTrue(double f_u, double A_nt, double gamma_M2, double f_y, double A_nv, double gamma_M0)
        {
            //compute the result
            double Result = 0.5 * f_u * A_nt / gamma_M2 + (1.0 / Math.Pow(3.0, 0.5)) * f_y * A_nv / gamma_M0;

            // Passes 1.0 as the factor so that the writer's MustApplyTimesFactor check can select
            // the template without a factor.
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1.0, f_u, A_nt, gamma_M2, f_y, A_nv, gamma_M0, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Scales the whole bracket by TimesFactor after both terms are summed, so a factor of 2 on
        /// the inputs above gives about 979086. The actual factor goes to the writer so the log can
        /// show it.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double f_u, double A_nt, double gamma_M2, double f_y,
                                      double A_nv, double gamma_M0)
        {
            //compute the result
            double Result =TimesFactor * (0.5 * f_u * A_nt / gamma_M2 + (1.0 / Math.Pow(3.0, 0.5)) * f_y * A_nv / gamma_M0);

            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, f_u, A_nt, gamma_M2, f_y, A_nv, gamma_M0, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Same as CalcTrue without the 0.5, so the full tension term counts; the same example
        /// inputs give 344000 + 317543 ≈ 661543. For equal inputs, CalcFalse exceeds CalcTrue by
        /// exactly half the tension term.
        /// </summary>
        public static double CalcFalse(double f_u, double A_nt, double gamma_M2, double f_y, double A_nv, double gamma_M0)
        {
            //compute the result
            double Result = f_u * A_nt / gamma_M2 + (1.0 / Math.Pow(3.0, 0.5)) * f_y * A_nv / gamma_M0;

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1.0, f_u, A_nt, gamma_M2, f_y, A_nv, gamma_M0, Result);

            //return the result
            return Result;
        }
        /// <summary>
        /// Factor overload; the factor multiplies the summed bracket, matching the form that
        /// WriteCalcFalseToLog draws.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double f_u, double A_nt, double gamma_M2, double f_y, 
                                       double A_nv, double gamma_M0)
        {
            //compute the result
            double Result = TimesFactor*(f_u * A_nt / gamma_M2 + (1.0 / Math.Pow(3.0, 0.5)) * f_y * A_nv / gamma_M0);

            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, f_u, A_nt, gamma_M2, f_y, A_nv, gamma_M0, Result);

            //return the result
            return Result;
        }
		#endregion
	}
}
