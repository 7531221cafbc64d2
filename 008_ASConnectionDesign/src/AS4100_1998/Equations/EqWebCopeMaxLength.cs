namespace ASConnectionDesign.AS4100_1998.Equations
{
    using Bentley.Structural.Units;
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;
    using MathExtensions;
    using ASConnectionDesign;

    /// <summary>
    /// EqWebCopeMaxLength.
    /// </summary>
    public class EqWebCopeMaxLength : EqEquation
    {
        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25):
        /// </summary>
        private static void WriteConditionToLog(double d, double t_web, double f_yw, bool Result)
        {
            // The constant 900 and the 0.5 power are typed into this text, so they must be changed
            // together with Condition.
            AddEquationToLog("{6}/{7}<=900 {2}[MPa]{2}/({8}/1.0 {2}[MPa]{2}){1}0.5{1}{3} ® {3}{9}/{10}<=900 {2}[MPa]{2}/({11}/1.0 {2}[MPa]{2}){1}0.5{1}{3} ® {3}{5}{12}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)ENomenclature.d),
                            Nomenclature.DisplayName((int)ENomenclature.t_web),
                            Nomenclature.DisplayName((int)ENomenclature.f_yw),
                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            Result.ToString() },
                            "");
        }

        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25):
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) {
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.MaxLength_d),
                    TimesFactor.ToSmartString(DataType.Multiplier),
                    Nomenclature.DisplayName((int)ENomenclature.d),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG3, DG4, DG5 Sec. 10.9");
            }
            else {
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName((int)ENomenclature.MaxLength_d),
                    Nomenclature.DisplayName((int)ENomenclature.d),
                    d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                    "DG3, DG4, DG5 Sec. 10.9");
            }
        }


        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25):
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d, double f_yw, double t_web, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The log spells out 730e6, the cube and the 0.5 power as text. Any change to
                // CalcFalse has to be mirrored here and in the unfactored string.
                AddEquationToLog("{6} = {7} * (730e6*(1.0 {2}[MPa]{2}){1}3{1}*{8}/((({9}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({8}/{10}){1}3{1})) = {7} * (730e6*(1.0 {2}[MPa]{2}){1}3{1}*{11}/((({12}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({11}/{13}){1}3{1})) = {5}{14}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)ENomenclature.MaxLength_d),
                            TimesFactor.ToSmartString(DataType.Multiplier),
                            Nomenclature.DisplayName((int)ENomenclature.d),
                            Nomenclature.DisplayName((int)ENomenclature.f_yw),
                            Nomenclature.DisplayName((int)ENomenclature.t_web),
                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                            "DG3, DG4, DG5 Sec. 10.9");
            }
            else
            {
                AddEquationToLog("{6} = 730e6*(1.0 {2}[MPa]{2}){1}3{1}*{7}/((({8}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({7}/{9}){1}3{1}) = 730e6*(1.0 {2}[MPa]{2}){1}3{1}*{10}/((({11}/1.0 {2}[MPa]{2}){1}3{1}){1}0.5{1}*({10}/{12}){1}3{1}) = {5}{13}{5}",
                            new string[] {
                            "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            Nomenclature.DisplayName((int)ENomenclature.MaxLength_d),
                            Nomenclature.DisplayName((int)ENomenclature.d),
                            Nomenclature.DisplayName((int)ENomenclature.f_yw),
                            Nomenclature.DisplayName((int)ENomenclature.t_web),
                            d.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            f_yw.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                            t_web.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                            "DG3, DG4, DG5 Sec. 10.9");
            }            
        }

        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25):
        /// </summary>
        public static bool Condition(double d, double t_web, double f_yw)
        {
            // The limit is 900 N/mm² over the square root of f_yw. With stresses in MPa, f_yw =
            // 300 gives 900/√300 ≈ 52, so d/t_web = 50 passes and 60 fails. MathEx.ZERO is added
            // to the whole limit after the division, so a ratio that exceeds the limit by no more
            // than that margin still passes. A t_web of zero makes the ratio infinite and the
            // check false. An f_yw of zero makes the limit infinite and the check true. A negative
            // f_yw gives a NaN limit and a false check.
            bool b1 = d / t_web <= 900 * (GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm) /
                    Math.Pow(f_yw / 1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 0.5) + MathEx.ZERO;

            if (IsLogginActive())
            {
                // Logged after evaluation, so the written true or false is the value returned.
                WriteConditionToLog(d, t_web, f_yw, b1);
            }

            return b1;
        }

        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25): No factor
        /// </summary>
        public static double CalcTrue(double d)
        {
            // This branch takes the maximum cope length as d itself. The unfactored overload logs
            // with a factor of 1.
            double calc = d;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, d, calc);
            }

            return calc;
        }

        
        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25):
        /// </summary>
        public static double CalcTrue(double TimesFactor, double d)
        {
            // d = 360 with TimesFactor = 0.9 gives 324.
            double calc = TimesFactor * d;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, d, calc);
            }

            return calc;
        }


        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25): No factor
        /// </summary>
        public static double CalcFalse(double d, double f_yw, double t_web)
        {
            // With stresses in MPa this is 730e6·d / (f_yw^1.5·(d/t_web)^3). Example: d = 360,
            // t_web = 6, f_yw = 300 gives (d/t_web)^3 = 216,000 and f_yw^1.5 ≈ 5196, so the result
            // is ≈ 234. The result falls with the cube of d/t_web, so a thinner web shortens it
            // sharply. A negative f_yw gives NaN, and a t_web of zero makes the ratio infinite and
            // the result zero.
            double calc = 730E6 * Math.Pow(1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3) * d /
                (Math.Pow(Math.Pow(f_yw / 1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3), 0.5) * 
                Math.Pow(d / t_web, 3));

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, d, f_yw, t_web, calc);
            }

            return calc;
        }

        /// <summary>
        /// Max. length of beam cope (‘d’) to avoid web buckling over coped length due to bearing;
        /// from the equation shown in 3.11.4 (of Reference Document 25): 
        /// </summary>
        public static double CalcFalse(double TimesFactor, double d, double f_yw, double t_web)
        {
            // Same expression with the factor applied first. Keep both overloads and both log
            // formats in step.
            double calc = TimesFactor * 730E6 * Math.Pow(1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3) * d /
                (Math.Pow(Math.Pow(f_yw / 1.0 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm, 3), 0.5) *
                Math.Pow(d / t_web, 3));

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, d, f_yw, t_web, calc);
            }

            return calc;
        }
    }
}
