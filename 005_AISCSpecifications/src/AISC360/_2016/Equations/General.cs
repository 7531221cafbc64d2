/*
 * Provides static equation classes that each compute one design quantity for a weld or flexural
 * check and, when logging is on, record the substitution that produced it. Each class derives from
 * EqEquation and pairs its Calc method or methods with a private WriteToLog. A Calc taking
 * TimesFactor multiplies the whole formula by it, while the shorter overload computes the bare
 * formula and logs with a factor of 1. Every Calc computes its result first and then calls
 * WriteToLog only when IsLogginActive is true, so logging never changes the returned value. The
 * flexural classes work together: M_p feeds three M_n formulas, and three boolean tests on lambda
 * against lambda_p show which of those formulas a given ratio falls under.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using MathExtensions;

    using General.Core;
    using ConnectionDesignFramework.Design;

    #region Sec. J2.4(a) - (c) - Limit State of Fracture in the Base Metal or Along the Weld

    /// <summary>
    /// <para>F_nw = 0.60 * F_EXX</para>
    /// <para><see cref="double"/> == <see cref="double"/></para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>AISC 360-16 Section J2.4</para>
    /// </remarks>
    public class EqMomentWeldFnw : EqEquation
    {

        /// <summary>
        /// Builds the Sec. J2.4 log line from a positional template. Indices 0 to 5 of the argument
        /// array are the same six fixed tokens in every class here, and indices from 6 on carry
        /// symbol names and formatted values, so template numbers and array order must change
        /// together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_EXX, double Result)
        {
            // MustApplyTimesFactor picks between a template that shows the factor, as factor *
            // (0.6*F_EXX), and one that leaves it out; both end with the result in the same
            // format.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots: 6 is the F_nw name, 7 the factor, 8 the F_EXX name, 9 its value and 10
                // the result, which is wrapped in the index-5 token on both sides. Reordering the
                // array without renumbering the template would print the wrong symbols.
                AddEquationToLog(
                    "{6} = {7} * (0.6*{8}) = {7} * (0.6*{9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_nw),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_EXX),
                        F_EXX.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}")
                    },
                    "Sec. J2.4",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor every slot after 6 moves down by one: 7 is the F_EXX name, 8
                // its value and 9 the result.
                AddEquationToLog(
                    "{6} = 0.6*{7} = 0.6*{8} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_nw),
                        EquationNomenclatureAISC360Truss.DisplayName(EquationNomenclatureAISC360Truss.Symbol.F_EXX),
                        F_EXX.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}")
                    },
                    "Sec. J2.4",
                    EQuationPriority.Medium
                    );
            }

        }

        /// <inheritdoc cref="EqMomentWeldFnw"/>
        /// <summary> 
        /// <para>F_nw = 0.60 * F_EXX</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double TimesFactor, double F_EXX)
        {
            // Example: F_EXX = 70 and TimesFactor = 0.75 give 0.75 * 42 = 31.5. The result is
            // computed before logging so the logged value is exactly the returned one.
            var Result = TimesFactor * (0.6 * F_EXX);

            // The log arguments, including every ToSmartString call, are only built when logging
            // is active, so a disabled log costs just this check.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_EXX, Result);
            }

            // The value is returned as computed; zero or negative inputs are not rejected and pass
            // straight through the multiplication.
            return Result;
        }

        /// <inheritdoc cref="Calc(double, double)"/>
        /// <summary> 
        /// <para>F_nw = 0.60 * F_EXX</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double F_EXX)
        {
            // Same formula with no factor: F_EXX = 70 returns 42.
            var Result = 0.6 * F_EXX;

            if (IsLogginActive())
            {
                // A factor of 1 is passed so this overload reuses the shared writer; which
                // template is printed is still decided by MustApplyTimesFactor.
                WriteToLog(1, F_EXX, Result);
            }

            return Result;
        }

    }

    #endregion

    #region Nominal Flexural Strength Mn
    #region Sec. 9.3 - Limit State of Width-to-Thickness Ratio (Local Buckling)
    #region Nominal Flexural Strength Mn 

    /// <summary>
    /// <para>(9-6)</para>
    /// <para>M_n = M_p</para>
    /// <para><see cref="double"/> == <see cref="double"/></para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalFlexuralMnLimit1 : EqEquation
    {

        /// <summary>
        /// Logs Eq. 9-6, where M_n takes the plastic moment; both the input moment and the result
        /// are formatted with DataType.kip_mul_inch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_px, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template slots: 6 is the M_n name, 7 the factor, 8 the M_p name, 9 the
                // M_px value and 10 the result.
                AddEquationToLog(
                    "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mn),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mp),
                        M_px.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "Eq. 9-6",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor the line names M_n and M_p and ends with the result, held at
                // index 9.
                AddEquationToLog(
                    "{6} = {7} = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mn),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mp),
                        M_px.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "Eq. 9-6",
                    EQuationPriority.Medium
                    );
            }
        }

        /// <inheritdoc cref="EqNominalFlexuralMnLimit1"/>
        /// <summary>
        /// <para>(9-6)</para>
        /// <para>M_n = M_p</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double TimesFactor, double M_px)
        {
            // Example: M_px = 500 with TimesFactor = 0.9 returns 450. No check on lambda happens
            // here; the range tests are separate classes whose outcome the caller applies.
            var Result = TimesFactor * M_px;

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_px, Result);
            }

            return Result;
        }

        /// <inheritdoc cref="Calc(double, double)"/>
        /// <summary>
        /// <para>(9-6)</para>
        /// <para>M_n = M_p</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double M_px)
        {
            // The value comes back unchanged; the only work besides returning it is the optional
            // Eq. 9-6 log entry.
            var Result = M_px;

            if (IsLogginActive())
            {
                // Passing 1 routes the unfactored case through the same writer as the factored
                // overload.
                WriteToLog(1, M_px, Result);
            }

            return Result;
        }

    }

    /// <summary>
    /// <para>(9-7)</para>
    /// <para>M_n = M_p - (M_p - M_y) * (lambda / lambda_p - 1)</para>
    /// <para><see cref="double"/> == <see cref="double"/></para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalFlexuralMnLimit2 : EqEquation
    {

        /// <summary>
        /// Logs Eq. 9-7. lambda and lambda_p are ratios and are formatted with no unit type, while
        /// the two moments and the result use DataType.kip_mul_inch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_px, double M_y, double lambda, double lambda_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template slots: 6 M_n, 7 factor, 8 M_p, 9 M_y, 10 lambda and 11 lambda_p
                // names, then 12 to 15 the four values and 16 the result; the M_p name and value
                // appear twice because the formula uses M_p twice.
                AddEquationToLog(
                    "{6} = {7} * ({8} - ({8} - {9})*({10}/{11} - 1)) = {7} * ({12} - ({12} - {13})*({14}/{15} - 1)) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mn),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.My),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LW),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LWp),
                        M_px.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}"),
                        M_y.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}"),
                        lambda.ToSmartString(),
                        lambda_p.ToSmartString(),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "Eq. 9-7",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                // Without the factor the names sit at 7 to 10, the values at 11 to 14 and the
                // result at 15.
                AddEquationToLog(
                    "{6} = {7} - ({7} - {8})*({9}/{10} - 1) = {11} - ({11} - {12})*({13}/{14} - 1) = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mn),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.My),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LW),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LWp),
                        M_px.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}"),
                        M_y.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}"),
                        lambda.ToSmartString(),
                        lambda_p.ToSmartString(),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "Eq. 9-7",
                    EQuationPriority.Medium
                    );
            }
        }

        /// <inheritdoc cref="EqNominalFlexuralMnLimit2"/>
        /// <summary>
        /// <para>(9-7)</para>
        /// <para>M_n = M_p - (M_p - M_y) * (lambda / lambda_p - 1)</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double TimesFactor, double M_px, double M_y, double lambda, double lambda_p)
        {
            // Linear drop from M_p toward M_y as lambda grows past lambda_p. Example: M_px = 100,
            // M_y = 60, lambda = 12, lambda_p = 10 gives 100 - 40*0.2 = 92. At lambda = lambda_p
            // the result is M_px, matching Eq. 9-6, and at lambda = 2*lambda_p it is M_y, the
            // upper edge of the EqNominalMnLimit2Applies test. lambda_p = 0 is not guarded and
            // yields an infinite or NaN double.
            var Result = TimesFactor * (M_px - (M_px - M_y) * (lambda / lambda_p - 1));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_px, M_y, lambda, lambda_p, Result);
            }

            return Result;
        }

        /// <inheritdoc cref="Calc(double, double, double, double, double)"/>
        /// <summary>
        /// <para>(9-7)</para>
        /// <para>M_n = M_p - (M_p - M_y) * (lambda / lambda_p - 1)</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double M_px, double M_y, double lambda, double lambda_p)
        {
            // Same formula without the factor. Nothing clamps the result here: with lambda below
            // lambda_p the bracket turns negative and the result exceeds M_px.
            var Result = M_px - (M_px - M_y) * (lambda / lambda_p - 1);

            if (IsLogginActive())
            {
                WriteToLog(1, M_px, M_y, lambda, lambda_p, Result);
            }

            return Result;
        }

    }

    /// <summary>
    /// <para>(9-8)</para>
    /// <para>M_n = F_cr * S_net</para>
    /// <para><see cref="double"/> == <see cref="double"/></para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalFlexuralMnLimit3 : EqEquation
    {

        /// <summary>
        /// Logs Eq. 9-8: F_cr is formatted with a stress unit type, S_net with DataType.CubicInch
        /// and the product with DataType.kip_mul_inch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_cr, double S_net, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template slots: 6 M_n, 7 factor, 8 F_cr and 9 S_net names, 10 and 11
                // their values, 12 the result.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mn),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fcr),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Snet),
                        F_cr.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}"),
                        S_net.ToSmartString(DataType.CubicInch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "Eq. 9-8",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                // Unfactored: 7 and 8 are the names, 9 and 10 the values, 11 the result.
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mn),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fcr),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Snet),
                        F_cr.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}"),
                        S_net.ToSmartString(DataType.CubicInch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "Eq. 9-8",
                    EQuationPriority.Medium
                    );
            }
        }

        /// <inheritdoc cref="EqNominalFlexuralMnLimit3"/>
        /// <summary>
        /// <para>(9-8)</para>
        /// <para>M_n = F_cr * S_net</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double TimesFactor, double F_cr, double S_net)
        {
            // Example: F_cr = 30, S_net = 4 and TimesFactor = 0.9 return 0.9 * 120 = 108. No unit
            // conversion happens, so the inputs are multiplied as given.
            var Result = TimesFactor * (F_cr * S_net);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_cr, S_net, Result);
            }

            return Result;
        }

        /// <inheritdoc cref="Calc(double, double, double)"/>
        /// <summary>
        /// <para>(9-8)</para>
        /// <para>M_n = F_cr * S_net</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double F_cr, double S_net)
        {
            // Plain product: F_cr = 30 and S_net = 4 return 120.
            var Result = F_cr * S_net;

            if (IsLogginActive())
            {
                WriteToLog(1, F_cr, S_net, Result);
            }

            return Result;
        }

    }

    #endregion

    #region Limit State of Width-to-Thickness Ratio(Local Buckling) Applies Checks

    /// <summary>
    /// <para>(lambda <= lambda_p)</para>
    /// <para>Sec. 9.3.3.</para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalMnLimit1Applies : EqEquation
    {

        /// <summary>
        /// Logs the boolean outcome of the lambda test; the result is written with bool.ToString,
        /// so it reads True or False.
        /// </summary>
        private static void WriteToLog(double lambda, double lambda_p, bool Result)
        {
            // There is no TimesFactor for a yes/no test, so one template is used: 6 is the test's
            // name, 7 and 8 the lambda and lambda_p names, 9 and 10 their values, 11 the outcome.
            AddEquationToLog(
                "{6} = {7}<={8} = {9}<={10} = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MnLimit1Applies),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LW),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LWp),
                    lambda.ToSmartString(),
                    lambda_p.ToSmartString(),
                    Result.ToString()
                },
                "p. 9-7",
                EQuationPriority.Low
                );
        }

        /// <inheritdoc cref="EqNominalMnLimit1Applies"/>
        /// <summary>
        /// <para>(lambda <= lambda_p)</para>
        /// </summary>
        public static bool Calc(double lambda, double lambda_p)
        {
            // The bound is lambda_p + MathEx.ZERO rather than lambda_p itself, so cases at or near
            // equality are decided against the shifted bound. Example: lambda = 9, lambda_p = 10
            // gives true. A NaN input makes the comparison false.
            var Result = lambda <= lambda_p + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(lambda, lambda_p, Result);
            }

            return Result;
        }

    }

    /// <summary>
    /// <para>(lambda <= 2 * lambda_p)</para>
    /// <para>Sec. 9.3.3.</para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalMnLimit2Applies : EqEquation
    {

        /// <summary>
        /// Same layout as the Limit1 test writer; only the template text shows the bound as 2 times
        /// lambda_p.
        /// </summary>
        private static void WriteToLog(double lambda, double lambda_p, bool Result)
        {
            // Slots: 6 the test name, 7 and 8 the lambda and lambda_p names, 9 and 10 their
            // values, 11 the outcome.
            AddEquationToLog(
                "{6} = {7}<=2*{8} = {9}<=2*{10} = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MnLimit2Applies),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LW),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LWp),
                    lambda.ToSmartString(),
                    lambda_p.ToSmartString(),
                    Result.ToString()
                },
                "p. 9-7",
                EQuationPriority.Low
                );
        }

        /// <inheritdoc cref="EqNominalMnLimit2Applies"/>
        /// <summary>
        /// <para>(lambda <= 2 * lambda_p)</para>
        /// </summary>
        public static bool Calc(double lambda, double lambda_p)
        {
            // Upper edge of the Eq. 9-7 range. When lambda_p is not negative this is also true for
            // every lambda that passes EqNominalMnLimit1Applies, so separating Eq. 9-6 from Eq.
            // 9-7 needs that test checked first. Example: lambda = 15, lambda_p = 10 gives true;
            // lambda = 21 gives false.
            var Result = lambda <= 2 * lambda_p + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(lambda, lambda_p, Result);
            }

            return Result;
        }

    }

    /// <summary>
    /// <para>(lambda > 2 * lambda_p)</para>
    /// <para>Sec. 9.3.3.</para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalMnLimit3Applies : EqEquation
    {

        /// <summary>
        /// Same layout as the other test writers, with the template showing a strict greater-than
        /// against 2 times lambda_p.
        /// </summary>
        private static void WriteToLog(double lambda, double lambda_p, bool Result)
        {
            // Slots: 6 the test name, 7 and 8 the lambda and lambda_p names, 9 and 10 their
            // values, 11 the outcome.
            AddEquationToLog(
                "{6} = {7}>2*{8} = {9}>2*{10} = {5}{11}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.MnLimit3Applies),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LW),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.LWp),
                    lambda.ToSmartString(),
                    lambda_p.ToSmartString(),
                    Result.ToString()
                },
                "p. 9-7",
                EQuationPriority.Low
                );
        }

        /// <inheritdoc cref="EqNominalMnLimit3Applies"/>
        /// <summary>
        /// <para>(lambda > 2 * lambda_p)</para>
        /// </summary>
        public static bool Calc(double lambda, double lambda_p)
        {
            // Exact negation of EqNominalMnLimit2Applies for ordinary numbers, using the same
            // 2*lambda_p + MathEx.ZERO bound, so exactly one of the two is true; with a NaN input
            // both return false. Example: lambda = 21, lambda_p = 10 gives true.
            var Result = lambda > 2 * lambda_p + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteToLog(lambda, lambda_p, Result);
            }

            return Result;
        }

    }

    #endregion
    #endregion

    #region Plastic Moment Mp
    /// <summary>
    /// <para>M_p = F_y * Z_net</para>
    /// <para><see cref="double"/> == <see cref="double"/></para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-7</para>
    /// </remarks>
    public class EqNominalPlasticMoment_Mp : EqEquation
    {

        /// <summary>
        /// Logs M_p with F_y formatted as a stress, Z_net with DataType.CubicInch and the result
        /// with DataType.kip_mul_inch, tagged p. 9-7 at low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double Z_net, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template slots: 6 M_p, 7 factor, 8 F_y and 9 Z_net names, 10 and 11 their
                // values, 12 the result.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mp),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fy),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Znet),
                        F_y.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}"),
                        Z_net.ToSmartString(DataType.CubicInch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "p. 9-7",
                    EQuationPriority.Low
                    );
            }
            else
            {
                // Unfactored: 7 and 8 are the names, 9 and 10 the values, 11 the result.
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Mp),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Fy),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.Znet),
                        F_y.ToSmartString(DataType.Kip_Per_SquareInch_mul_TenToThe3, "{2}[", "]{2}"),
                        Z_net.ToSmartString(DataType.CubicInch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.kip_mul_inch, "{2}[", "]{2}")
                    },
                    "p. 9-7",
                    EQuationPriority.Low
                    );
            }
        }

        /// <inheritdoc cref="EqNominalPlasticMoment_Mp"/>
        /// <summary>
        /// <para>M_p = F_y * Z_net</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double TimesFactor, double F_y, double Z_net)
        {
            // Example: F_y = 50, Z_net = 2 and TimesFactor = 0.9 return 0.9 * 100 = 90; this value
            // is the M_px input to the M_n formulas.
            var Result = TimesFactor * (F_y * Z_net);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_y, Z_net, Result);
            }

            return Result;
        }

        /// <inheritdoc cref="Calc(double, double, double)"/>
        /// <summary>
        /// <para>M_p = F_y * Z_net</para>
        /// <para><see cref="double"/> == <see cref="double"/></para>
        /// </summary>
        public static double Calc(double F_y, double Z_net)
        {
            // Plain product: F_y = 50 and Z_net = 2 return 100.
            var Result = F_y * Z_net;

            if (IsLogginActive())
            {
                WriteToLog(1, F_y, Z_net, Result);
            }

            return Result;
        }

    }
    #endregion
    #endregion

    #region Outer Tributary Length
    /// <summary>
    /// <para>min({p; s_pa_V; 3.5 * b})</para>
    /// </summary>
    /// <remarks>
    /// <para>5th Edition</para>
    /// <para>Part 9 Page 9-12</para>
    /// </remarks>
    public class EqOuterTributaryLength : EqEquation
    {

        /// <summary>
        /// Logs the three candidate lengths in inches; b is printed as-is inside a literal 3.5*, so
        /// the scaled candidate that the minimum compares is not itself shown.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double pPrying, double spa_V, double b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template slots: 6 the length's name, 7 the factor, 8 to 10 the pPrying,
                // spa_V and b names, 11 to 13 their values, 14 the result.
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9}, 3.5*{10})) = {7} * (min({11}, {12}, 3.5*{13})) = {5}{14}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.OuterTributaryLength),
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.pPrying),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spaV),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        pPrying.ToSmartString(DataType.Inch, "{2}[", "]{2}"),
                        spa_V.ToSmartString(DataType.Inch, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Inch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Inch, "{2}[", "]{2}")
                    },
                    "p. 9-12",
                    EQuationPriority.Low
                    );
            }
            else
            {
                // Unfactored: 7 to 9 are the names, 10 to 12 the values, 13 the result.
                AddEquationToLog(
                    "{6} = min({7}, {8}, 3.5*{9}) = min({10}, {11}, 3.5*{12}) = {5}{13}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.OuterTributaryLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.pPrying),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.spaV),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b),
                        pPrying.ToSmartString(DataType.Inch, "{2}[", "]{2}"),
                        spa_V.ToSmartString(DataType.Inch, "{2}[", "]{2}"),
                        b.ToSmartString(DataType.Inch, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Inch, "{2}[", "]{2}")
                    },
                    "p. 9-12",
                    EQuationPriority.Low
                    );
            }
        }

        /// <inheritdoc cref="EqOuterTributaryLength"/>
        /// <summary>
        /// <para>min({p; s_pa_V; 3.5 * b})</para>
        /// </summary>
        public static double Calc(double TimesFactor, double pPrying, double spa_V, double b)
        {
            // The factor multiplies the minimum, not each candidate. Example: pPrying = 4, spa_V =
            // 3, b = 1.5 gives min(4, 3, 5.25) = 3, and with TimesFactor = 0.75 returns 2.25.
            var Result = TimesFactor * MathEx.Min(pPrying, spa_V, 3.5 * b);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, pPrying, spa_V, b, Result);
            }

            return Result;
        }

        /// <inheritdoc cref="EqOuterTributaryLength"/>
        /// <summary>
        /// <para>min({p; s_pa_V; 3.5 * b})</para>
        /// </summary>
        public static double Calc(double pPrying, double spa_V, double b)
        {
            // Unfactored minimum; when b governs the result is 3.5*b, for example pPrying = 6,
            // spa_V = 5, b = 1 returns 3.5.
            var Result = MathEx.Min(pPrying, spa_V, 3.5 * b);

            if (IsLogginActive())
            {
                WriteToLog(1, pPrying, spa_V, b, Result);
            }

            return Result;
        }

    }
    #endregion
    
}
