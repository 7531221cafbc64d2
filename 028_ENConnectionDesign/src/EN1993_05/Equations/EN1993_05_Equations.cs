using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// Torsional index X of a uniform I section [0.566*h_s*(A/J)^0.5].
    /// </summary>
    public class EqUniformISectionTorsionalIndexX : EqEquation
    {

        #region Methods

        /// <summary>
        /// Indices {0} to {5} are the six fixed markers at the head of the array, so data arguments
        /// start at {6}. In these templates {1} brackets an exponent, {2} brackets a unit and {5}
        /// brackets the result. Adding or removing an argument shifts every later index, so the
        /// template and the array must always be edited together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h_s, double A, double J, double Result)
        {
            // The factored template puts the factor at {7}, so every later index is one higher
            // than in the unfactored branch. After that slot, both branches must keep the same
            // argument order.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.566*{8}*({9}/{10}){1}0.5{1}) = {7} * (0.566*{11}*({12}/{13}){1}0.5{1}) = {5}{14}{5}", 
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.X),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.h_s),
                    Nomenclature.DisplayName(Symbol.A),
                    Nomenclature.DisplayName(Symbol.J),
                    h_s.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    A.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                    J.ToSmartString(DataType.MomentOfInertia2, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    6, EQuationPriority.High);
            else
                AddEquationToLog("{6} = 0.566*{7}*({8}/{9}){1}0.5{1} = 0.566*{10}*({11}/{12}){1}0.5{1} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.X),
                    Nomenclature.DisplayName(Symbol.h_s),
                    Nomenclature.DisplayName(Symbol.A),
                    Nomenclature.DisplayName(Symbol.J),
                    h_s.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    A.ToSmartString(DataType.MomentOfInertia, "{2}[", "]{2}"),
                    J.ToSmartString(DataType.MomentOfInertia2, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    6, EQuationPriority.High);
        }

        /// <summary>
        /// Calculates [TimesFactor*0.566*h_s*(A/J)^0.5].
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="h_s">Distance between flanges.</param>
        /// <param name="A">Area</param>
        /// <param name="J">Torsion constant of cross section.</param>
        /// <returns>[TimesFactor*0.566*h_s*(A/J)^0.5]</returns>
        public static double Calc(double TimesFactor, double h_s, double A, double J)
        {
            // All inputs must use one length unit. A/J has units of length^-2, its root has units
            // of 1/length, and multiplying by h_s leaves X dimensionless. For example, h_s = 300
            // mm, A = 6000 mm² and J = 150000 mm⁴ give A/J = 0.04, a root of 0.2 and X =
            // 0.566·300·0.2 = 33.96. J = 0 gives infinity, or NaN when A is also 0. A negative
            // ratio gives NaN. Neither case throws.
            double X = TimesFactor * (0.566 * h_s * Math.Pow(A / J, 0.5));

            // The value is fixed before logging runs. The report therefore shows exactly what is
            // returned, and switching logging off never changes a result.
            if (IsLogginActive())
                EqUniformISectionTorsionalIndexX.WriteToLog(TimesFactor, h_s, A, J, X);

            return X;
        }

        /// <summary>
        /// Calculates [0.566 * h_s * (A/J)^0.5].
        /// </summary>
        /// <param name="h_s">Distance between flanges.</param>
        /// <param name="A">Area.</param>
        /// <param name="J">Torsion constant of cross section.</param>
        /// <returns>[0.566 * h_s * (A/J)^0.5]</returns>
        public static double Calc(double h_s, double A, double J)
        {
            double X = 0.566 * h_s * Math.Pow(A / J, 0.5);

            // Logs with a factor of 1 so the same writer is reused. MustApplyTimesFactor decides
            // which of its two templates is printed.
            if (IsLogginActive())
                EqUniformISectionTorsionalIndexX.WriteToLog(1, h_s, A, J, X);

            return X;
        }

        #endregion

    }

    /// <summary>
    /// Reduced effective width for shear area of unstiffened beam flange.
    /// </summary>
    public class EqUnstiffenedEffectiveWidthBeamFlange : EqEquation
    {
        #region Methods

        /// <summary>
        /// The reference argument is an empty string, so this report line carries no clause
        /// reference. The result at {8} is bracketed by {5} like the computed values.
        /// </summary>
        private static void WriteConditionToLog(bool IsRolledMemberIorH, Boolean Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                Nomenclature.DisplayName(Symbol.Is_Rolled_Member_I_or_H),
                IsRolledMemberIorH.ToString(),
                Convert.ToString(Result) },
                "", EQuationPriority.Low);

        }

        /// <summary>
        /// k is printed as a plain number and the other inputs with length units. The template
        /// shows the symbol r for the value passed in as r_c.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double t_wc, double r_c, double k, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*{9} + 7*{10}*{11}) = {7} * ({12} + 2*{13} + 7*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.b_wc),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.t_wc),
                    Nomenclature.DisplayName(Symbol.r),
                    Nomenclature.DisplayName(Symbol.k),
                    Nomenclature.DisplayName(Symbol.t_fc),
                    t_wc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    r_c.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    k.ToSmartString(DataType.SafetyFactor),
                    t_fc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
                    "SCI P398 p.46", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + 2*{8} + 7*{9}*{10} = {11} + 2*{12} + 7*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.b_wc),
                    Nomenclature.DisplayName(Symbol.t_wc),
                    Nomenclature.DisplayName(Symbol.r),
                    Nomenclature.DisplayName(Symbol.k),
                    Nomenclature.DisplayName(Symbol.t_fc),
                    t_wc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    r_c.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    k.ToSmartString(DataType.SafetyFactor),
                    t_fc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
                    "SCI P398 p.46", EQuationPriority.Low);
        }

        /// <summary>
        /// (2){1}1/2{1} prints √2 as a base with an exponent bracketed by {1}. The text must stay
        /// in step with Math.Sqrt(2.0) in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double t_wc, double a, double k, double t_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*(2){1}1/2{1}*{9} + 7*{10}*{11}) = {7} * ({12} + 2*(2){1}1/2{1}*{13} + 7*{14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.b_wc),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.t_wc),
                    Nomenclature.DisplayName(Symbol.a),
                    Nomenclature.DisplayName(Symbol.k),
                    Nomenclature.DisplayName(Symbol.t_fc),
                    t_wc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    a.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    k.ToSmartString(DataType.SafetyFactor),
                    t_fc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
                    "SCI P398 p.46", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + 2*(2){1}1/2{1}*{8} + 7*{9}*{10} = {11} + 2*(2){1}1/2{1}*{12} + 7*{13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.b_wc),
                    Nomenclature.DisplayName(Symbol.t_wc),
                    Nomenclature.DisplayName(Symbol.a),
                    Nomenclature.DisplayName(Symbol.k),
                    Nomenclature.DisplayName(Symbol.t_fc),
                    t_wc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    a.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    k.ToSmartString(DataType.SafetyFactor),
                    t_fc.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length1, "{2}[", "]{2}") },
                    "SCI P398 p.46", EQuationPriority.Low);

        }

        /// <summary>
        /// Defines whether [t_wc + 2*r_c] or [t_wc + 2*sqrt(2)*a] has to be used to calculate effective width. Reference: SCI P398
        /// p.46.
        /// </summary>
        /// <param name="IsRolledMemberIorH">Whether the member is I or H rolled section or not it is welded.</param>
        /// <returns>True if [t_wc + 2*r_c] can be used or False if [t_wc + 2*sqrt(2)*a] has to be used to compute the effective.
        /// width</returns>
        public static bool Condition(bool IsRolledMemberIorH)
        {
            // The output always equals the input. The method exists so that the choice between
            // CalcTrue (rolled section) and CalcFalse (welded section) is recorded in the report.
            bool Result = IsRolledMemberIorH;

            if (IsLogginActive()) WriteConditionToLog(IsRolledMemberIorH, Result);

            return Result;
        }

        /// <summary>
        /// Computes effective width for a rolled column. Ref. SCI P398 p.46.
        /// </summary>
        /// <param name="t_wc">Thickness of column web.</param>
        /// <param name="r_c">Radius between web and flange.</param>
        /// <param name="k">Factor k [-].</param>
        /// <param name="t_fc">Thickness of column flange.</param>
        /// <returns>[t_wc + 2*r_c + 7*k*t_fc]</returns>
        public static double CalcTrue(double t_wc, double r_c, double k, double t_fc)
        {
            // For example, t_wc = 10, r_c = 15, k = 1 and t_fc = 20 (mm) give 10 + 30 + 140 = 180
            // mm. The 7·k·t_fc term is shared with CalcFalse; only the root term differs.
            double Result = t_wc + 2.0 * r_c + 7.0 * k * t_fc;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if(IsLogginActive()) WriteCalcTrueToLog(1, t_wc, r_c, k, t_fc, Result);

            return Result;

        }

        /// <summary>
        /// Computes effective width for a rolled column. Ref. SCI P398 p.46.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="t_wc">Thickness of column web.</param>
        /// <param name="r_c">Radius between web and flange.</param>
        /// <param name="k">Factor k [-].</param>
        /// <param name="t_fc">Thickness of column flange.</param>
        /// <returns>[TimesFactor*(t_wc + 2*r_c + 7*k*t_fc)]</returns>
        public static double CalcTrue(double TimesFactor, double t_wc, double r_c, double k, double t_fc)
        {
            // TimesFactor scales the whole sum, not each term, so 2·(t_wc + 2·r_c + 7·k·t_fc)
            // doubles every part.
            double Result = TimesFactor * (t_wc + 2.0 * r_c + 7.0 * k * t_fc);

            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, t_wc, r_c, k, t_fc, Result);

            return Result;
        }

        /// <summary>
        /// Computes effective width for a welded column. Ref. SCI P398 p.46.
        /// </summary>
        /// <param name="t_wc">Thickness of column web.</param>
        /// <param name="a">Throat thickness.</param>
        /// <param name="k">Factor k [-].</param>
        /// <param name="t_fc">Thickness of column flange.</param>
        /// <returns>[t_wc + 2*sqrt(2)*a + 7*k*t_fc]</returns>
        public static double CalcFalse(double t_wc, double a, double k, double t_fc)
        {
            // √2·a is the leg length of an equal-leg fillet weld with throat a, so 2·√2·a takes
            // the place of the two root radii used for rolled sections. For example, t_wc = 10, a
            // = 5, k = 1 and t_fc = 20 (mm) give 10 + 14.14 + 140 = 164.14 mm.
            double Result = t_wc + 2.0 * Math.Sqrt(2.0) * a + 7.0 * k * t_fc;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteCalcFalseToLog(1, t_wc, a, k, t_fc, Result);

            return Result;
        }

        /// <summary>
        /// Computes effective width for a welded column. Ref. SCI P398 p.46.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="t_wc">Thickness of column web.</param>
        /// <param name="a">Throat thickness.</param>
        /// <param name="k">Factor k [-].</param>
        /// <param name="t_fc">Thickness of column flange.</param>
        /// <returns>[TimesFactor*(t_wc + 2*sqrt(2)*a + 7*k*t_fc)]</returns>
        public static double CalcFalse(double TimesFactor, double t_wc, double a, double k, double t_fc)
        {
            // TimesFactor scales the whole sum, including the weld term.
            double Result = TimesFactor * (t_wc + 2.0 * Math.Sqrt(2.0) * a + 7.0 * k * t_fc);

            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, t_wc, a, k, t_fc, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Table 5.2 of part 1-1:2005. Class 1 limit for a web in bending [72ε].
    /// </summary>
    public class EqWebClassificationClass1Limit : EqEquation
    {
        #region Methods

        /// <summary>
        /// The 72.0 in both templates is literal text and must match the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (72.0*{8}) = {7} * (72.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.alpha_max),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.epsilon),
                    epsilon.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    "pt. 1-1 Table 5.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 72.0*{7} = 72.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.alpha_max),
                    Nomenclature.DisplayName(Symbol.epsilon),
                    epsilon.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    "pt. 1-1 Table 5.2", EQuationPriority.High);
        }

        /// <summary>
        /// Table 5.2 of part 1-1:2005. Class 1 limit for a web in bending.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="epsilon">[sqrt(235/f_y)]</param>
        /// <returns>[TimesFactor * 72.0*epsilon]</returns>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // epsilon is √(235/f_y) with f_y in N/mm². For f_y = 355, ε ≈ 0.8136 and the limit is
            // 72ε ≈ 58.6. The limit is dimensionless, to be compared with the web's c/t ratio
            // under Table 5.2.
            double Result = TimesFactor * (72.0 * epsilon);

            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, Result);

            return Result;
        }

        /// <summary>
        /// Table 5.2 of part 1-1:2005. Class 1 limit for a web in bending.
        /// </summary>
        /// <param name="epsilon">[sqrt(235/f_y)]</param>
        /// <returns>[72.0*epsilon]</returns>
        public static double Calc(double epsilon)
        {
            double Result = 72.0 * epsilon;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1.0, epsilon, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Table 5.2 of part 1-1:2005. Class 2 limit for a web in bending [83ε].
    /// </summary>
    public class EqWebClassificationClass2Limit : EqEquation
    {
        #region Methods

        /// <summary>
        /// The 83.0 in both templates is literal text and must match the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (83.0*{8}) = {7} * (83.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.beta_max),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.epsilon),
                    epsilon.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    "pt. 1-1 Table 5.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 83.0*{7} = 83.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.beta_max),
                    Nomenclature.DisplayName(Symbol.epsilon),
                    epsilon.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    "pt. 1-1 Table 5.2", EQuationPriority.High);
        }

        /// <summary>
        /// Table 5.2 of part 1-1:2005. Class 2 limit for a web in bending.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="epsilon">[sqrt(235/f_y)]</param>
        /// <returns>[TimesFactor * 83.0*epsilon]</returns>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // For f_y = 355 (ε ≈ 0.8136) the limit is 83ε ≈ 67.5, above the class 1 limit of 58.6.
            double Result = TimesFactor * (83.0 * epsilon);

            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, Result);

            return Result;
        }

        /// <summary>
        /// Table 5.2 of part 1-1:2005. Class 2 limit for a web in bending.
        /// </summary>
        /// <param name="epsilon">[sqrt(235/f_y)]</param>
        /// <returns>[83.0*epsilon]</returns>
        public static double Calc(double epsilon)
        {
            double Result = 83.0 * epsilon;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1.0, epsilon, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Table 5.2 of part 1-1:2005. Class 3 limit for a web in bending [124ε]. Higher
    /// values mean class 4.
    /// </summary>
    public class EqWebClassificationClass3Limit : EqEquation
    {
        #region Methods

        /// <summary>
        /// The 124.0 in both templates is literal text and must match the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (124.0*{8}) = {7} * (124.0*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.minimum_gamma),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.epsilon),
                    epsilon.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    "pt. 1-1 Table 5.2", EQuationPriority.High);
            else
                AddEquationToLog("{6} = 124.0*{7} = 124.0*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.minimum_gamma),
                    Nomenclature.DisplayName(Symbol.epsilon),
                    epsilon.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.SafetyFactor) },
                    "pt. 1-1 Table 5.2", EQuationPriority.High);
        }

        /// <summary>
        /// Table 5.2 of part 1-1:2005. Class 3 limit for a web in bending. Higher
        /// values mean class 4.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="epsilon">[sqrt(235/f_y)]</param>
        /// <returns>[TimesFactor * 124.0*epsilon]</returns>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // For f_y = 355 (ε ≈ 0.8136) the limit is 124ε ≈ 100.9. Because 72 < 83 < 124, for any
            // positive ε the three limits rise in class order.
            double Result = TimesFactor * (124.0 * epsilon);

            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, Result);

            return Result;
        }

        /// <summary>
        /// Table 5.2 of part 1-1:2005. Class 3 limit for a web in bending. Higher
        /// values mean class 4.
        /// </summary>
        /// <param name="epsilon">[sqrt(235/f_y)]</param>
        /// <returns>[124.0 * epsilon]</returns>
        public static double Calc(double epsilon)
        {
            double Result = 124.0 * epsilon;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1.0, epsilon, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Minimum required shear resistance of double web cover plates. Ref. SCI P358 p.194.
    /// </summary>
    public class EqWebCoverPlatesMinimumShearResistance : EqEquation
    {
        #region Methods

        /// <summary>
        /// The template writes 2.0*0.9 and 3.0^0.5 as literal text that mirrors the constants in
        /// Calc. A change to the formula must be made in both places, or the report will disagree
        /// with the returned value.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wp, double b_wp, double f_ywp, double gamma_M0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0*0.9*{8}*{9}*{10}/(3.0{1}0.5{1}*{11})) = {7} * (2.0*0.9*{12}*{13}*{14}/(3.0{1}0.5{1}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.V_wpRd),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.t_wp),
                    Nomenclature.DisplayName(Symbol.b_wp),
                    Nomenclature.DisplayName(Symbol.f_ywd),
                    Nomenclature.DisplayName(Symbol.gamma_M0_P),
                    t_wp.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    b_wp.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    f_ywp.ToSmartString(DataType.Pressure2, "{2}[", "]{2}"),
                    gamma_M0.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.Force3, "{2}[", "]{2}") },
                    "SCI P358 p.194", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2.0*0.9*{7}*{8}*{9}/(3.0{1}0.5{1}*{10}) = 2.0*0.9*{11}*{12}*{13}/(3.0{1}0.5{1}*{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.V_wpRd),
                    Nomenclature.DisplayName(Symbol.t_wp),
                    Nomenclature.DisplayName(Symbol.b_wp),
                    Nomenclature.DisplayName(Symbol.f_ywd),
                    Nomenclature.DisplayName(Symbol.gamma_M0_P),
                    t_wp.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    b_wp.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    f_ywp.ToSmartString(DataType.Pressure2, "{2}[", "]{2}"),
                    gamma_M0.ToSmartString(DataType.SafetyFactor),
                    Result.ToSmartString(DataType.Force3, "{2}[", "]{2}") },
                    "SCI P358 p.194", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates minimum required shear resistance of both web cover plates. Ref. SCI P358 p.194.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="t_wp">Web plate thickness.</param>
        /// <param name="b_wp">Width of web plate.</param>
        /// <param name="f_ywp">Yield strength of web plate.</param>
        /// <param name="gamma_M0"> Partial safety factor.</param>
        /// <returns>[TimesFactor * 1.8 * t_wp * b_wp * f_ywp / (sqrt(3) * gamma_M0)]</returns>
        public static double Calc(double TimesFactor, double t_wp, double b_wp, double f_ywp, double gamma_M0)
        {
            // 1.8 is the two plates times 0.9, matching the 2.0*0.9 shown in the log. Math.Pow(3,
            // 0.5) is √3, which turns tensile yield strength into shear yield strength. For
            // example, t_wp = 10 mm, b_wp = 300 mm, f_ywp = 355 N/mm² and gamma_M0 = 1.0 give
            // 1.8·10·300·355/1.732 ≈ 1.107·10⁶ N, about 1107 kN. gamma_M0 = 0 gives infinity.
            double Result = TimesFactor * (1.8 * t_wp * b_wp * f_ywp / (Math.Pow(3, 0.5) * gamma_M0));

            if (IsLogginActive()) WriteToLog(TimesFactor, t_wp, b_wp, f_ywp, gamma_M0, Result);

            return Result;
        }

        /// <summary>
        /// Calculates minimum required shear resistance of both web cover plates. Ref. SCI P358 p.194.
        /// </summary>
        /// <param name="t_wp">Web plate thickness.</param>
        /// <param name="b_wp">Width of web plate.</param>
        /// <param name="f_ywp">Yield strength of web plate.</param>
        /// <param name="gamma_M0"> Partial safety factor.</param>
        /// <returns>[1.8 * t_wp * b_wp * f_ywp / (sqrt(3) * gamma_M0)]</returns>
        public static double Calc(double t_wp, double b_wp, double f_ywp, double gamma_M0)
        {
            double Result = 1.8 * t_wp * b_wp * f_ywp / (Math.Pow(3, 0.5) * gamma_M0);

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1.0, t_wp, b_wp, f_ywp, gamma_M0, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Minimum required shear resistance for major axis. Ref. pt. 1-8 Cl. 6.2.7.1.
    /// </summary>
    public class EqWebMinimumRequiredMajorAxisShearResistance : EqEquation
    {
        #region Methods

        /// <summary>
        /// The 0.025 in both templates is literal text and must match the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_cRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.025*{8}) = {7} * (0.025*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.V_wRd),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.N_cRd),
                    N_cRd.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force3, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.7.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.025*{7} = 0.025*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.V_wRd),
                    Nomenclature.DisplayName(Symbol.N_cRd),
                    N_cRd.ToSmartString(DataType.Force3, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force3, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.7.1", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates minimum required shear resistance for major axis. Ref. pt. 1-8 Cl. 6.2.7.1.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="N_cRd">Design value for column compression.</param>
        /// <returns>[TimesFactor * 0.025 * N_cRd]</returns>
        public static double Calc(double TimesFactor, double N_cRd)
        {
            // 0.025 is 2.5 % of the column compression resistance. For example, N_cRd = 2000 kN
            // gives 50 kN. The result carries the unit of N_cRd, and TimesFactor scales the whole
            // product.
            double Result = TimesFactor * (0.025 * N_cRd);

            if (IsLogginActive()) WriteToLog(TimesFactor, N_cRd, Result);

            return Result;
        }

        /// <summary>
        /// Calculates minimum required shear resistance for major axis. Ref. pt. 1-8 Cl. 6.2.7.1.
        /// </summary>
        /// <param name="N_cRd">Design value for column compression.</param>
        /// <returns>[0.025 * N_cRd]</returns>
        public static double Calc(double N_cRd)
        {
            // For example, N_cRd = 2000 kN gives 0.025·2000 = 50 kN.
            double Result = 0.025 * N_cRd;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1.0, N_cRd, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Minimum required moment resistance for minor axis. Ref. pt. 1-8 Cl. 6.2.7.1.
    /// </summary>
    public class EqWebMinimumRequiredMinorAxisBoltsMomentResistance : EqEquation
    {
        #region Methods

        /// <summary>
        /// The 0.125 in both templates is literal text and must match the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_czRd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.125*{8}) = {7} * (0.125*{9}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.M_wczRd),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.M_czRd),
                    M_czRd.ToSmartString(DataType.Moment7, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment7, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.7.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.125*{7} = 0.125*{8} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.M_wczRd),
                    Nomenclature.DisplayName(Symbol.M_czRd),
                    M_czRd.ToSmartString(DataType.Moment7, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Moment7, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.7.1", EQuationPriority.Medium);
        }

        /// <summary>
        /// Calculates minimum required moment resistance for minor axis. Ref. pt. 1-8 Cl. 6.2.7.1.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="M_czRd">Design resistance of column.</param>
        /// <returns>[TimesFactor * 0.125 * M_czRd]</returns>
        public static double Calc(double TimesFactor, double M_czRd)
        {
            // 0.125 is one eighth of the column's minor-axis moment resistance. For example,
            // M_czRd = 80 kNm gives 10 kNm, in the unit of the input.
            double Result = TimesFactor * (0.125 * M_czRd);

            if (IsLogginActive()) WriteToLog(TimesFactor, M_czRd, Result);

            return Result;
        }

        /// <summary>
        /// Calculates minimum required moment resistance for minor axis. Ref. pt. 1-8 Cl. 6.2.7.1.
        /// </summary>
        /// <param name="M_czRd">Design resistance of column.</param>
        /// <returns>[0.125 * M_czRd]</returns>
        public static double Calc(double M_czRd)
        {
            // For example, M_czRd = 80 kNm gives 0.125·80 = 10 kNm.
            double Result = 0.125 * M_czRd;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1.0, M_czRd, Result);

            return Result;
        }

        #endregion
    }

    /// <summary>
    /// Cl. 6.2.6.1(4) of part 1-8:2005. Shear resistance increment due to transverse stiffeners.
    /// </summary>
    public class EqWebPanelPlasticShearIncrementDueTransverseStiffeners : EqEquation
    {
        #region Methods

        /// <summary>
        /// The result is printed as a force while the moment input is printed as a moment and d_s
        /// as a length. The template's 4.0 must match the constant in Calc.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_plFcRd, double d_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((4.0*{8})/{9}) = {7} * ((4.0*{10})/{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.V_wp_RS),
                    TimesFactor.ToSmartString(DataType.SafetyFactor),
                    Nomenclature.DisplayName(Symbol.M_plFcRd),
                    Nomenclature.DisplayName(Symbol.d_s),
                    M_plFcRd.ToSmartString(DataType.Moment7, "{2}[", "]{2}"),
                    d_s.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force3, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = (4.0*{7})/{8} = (4.0*{9})/{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.V_wp_RS),
                    Nomenclature.DisplayName(Symbol.M_plFcRd),
                    Nomenclature.DisplayName(Symbol.d_s),
                    M_plFcRd.ToSmartString(DataType.Moment7, "{2}[", "]{2}"),
                    d_s.ToSmartString(DataType.Length1, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force3, "{2}[", "]{2}") },
                    "pt. 1-8 Cl. 6.2.6.1.4", EQuationPriority.Low);
        }

        /// <summary>
        /// Cl. 6.2.6.1(4) of part 1-8:2005. Calculates shear resistance increment due to transverse stiffeners.
        /// </summary>
        /// <param name="TimesFactor">Multiplication factor.</param>
        /// <param name="M_plFcRd">Plastic moment resistance of column flange cross section.</param>
        /// <param name="d_s">Axis distance between stiffeners.</param>
        /// <returns>[TimesFactor * (4.0 * M_plFcRd/d_s)]</returns>
        public static double Calc(double TimesFactor, double M_plFcRd, double d_s)
        {
            // A moment divided by a length gives a force, so the units must agree, for example Nmm
            // with mm. M_plFcRd = 5 kNm (5·10⁶ Nmm) and d_s = 400 mm give 4·5·10⁶/400 = 50000 N =
            // 50 kN. d_s = 0 gives infinity, or NaN when the moment is also 0.
            double Result = TimesFactor * (4.0 * M_plFcRd / d_s);

            if (IsLogginActive()) WriteToLog(TimesFactor, M_plFcRd, d_s, Result);

            return Result;
        }

        /// <summary>
        /// Cl. 6.2.6.1(4) of part 1-8:2005. Calculates shear resistance increment due to transverse stiffeners.
        /// </summary>
        /// <param name="M_plFcRd">Plastic moment resistance of column flange cross section.</param>
        /// <param name="d_s">Axis distance between stiffeners.</param>
        /// <returns>[4.0 * M_plFcRd/d_s]</returns>
        public static double Calc(double M_plFcRd, double d_s)
        {
            // Same result as the factored overload with TimesFactor 1, including the infinity or
            // NaN when d_s is 0.
            double Result = 4.0 * M_plFcRd / d_s;

            // Logs with a factor of 1. MustApplyTimesFactor decides whether the factored template
            // is printed.
            if (IsLogginActive()) WriteToLog(1, M_plFcRd, d_s, Result);

            return Result;
        }
        #endregion

    }

}
