/*
 * Computes a plate strength as PhiOmega·t²·F_y·((a+b)·(4·√(_1_T·a·b/(a+b)) + L)/(a·b))·Q_f/2. One
 * overload additionally multiplies the result by a factor. When logging is active, the symbolic
 * and numeric forms are written and the result is formatted as a force. The factor-free overload
 * logs with a factor of 1, and WriteToLog then picks the template without it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqHSSPlateOutOfPlaneTransverseLoad : EqEquation
    {
        /// <summary>
        /// AISC Specification Section K2.2b (3rd Ed.) Eq. K2-9
        /// </summary>
        /// <param name="TimesFactor">Times Factor</param>
        /// <param name="PhiOmega">[] Safety factor</param>
        /// <param name="t">[L] thickness of the plate</param>
        /// <param name="F_y">[mf] yield stress</param>
        /// <param name="a">[L] width of the plate (horizontal on drawing)</param>
        /// <param name="b">[L] length of the plate (vertical on drawing)</param>
        /// <param name="_1_T">[/L] 1/T where T is the elastic modulus of the chord member in the length unit of the plate being evaluated</param>
        /// <param name="L">[L] the length of the chord measured parallel to the plate edge to which the load is applied or load distribution width</param>
        /// <param name="Q_f">[] See commentary of AISC Specification (3rd Ed.) Section K2.2b for additional information.</param>
        public static double Calc(double TimesFactor, double PhiOmega, double t, double F_y, double a, double b, double _1_T, double L, double Q_f)
        {
            // Worked example: PhiOmega=0.9, t=10, F_y=350, a=b=100, _1_T=0.5, L=200, Q_f=1. First
            // a·b/(a+b)=50, and 0.5·50=25, whose square root is 5. Then 4·5+200=220, and
            // 200·220/10000=4.4. Finally 0.9·100·350=31500, times 4.4 is 138600, halved is 69300.
            // The result grows with t squared and linearly with F_y, Q_f and PhiOmega. A negative
            // _1_T makes Math.Pow return NaN. A zero a or b divides by a·b=0 and gives infinity or
            // NaN rather than an exception.
            var Result = TimesFactor * (PhiOmega * System.Math.Pow(t, 2) * F_y * ((a + b) * (4 * System.Math.Pow(_1_T * a * b / (a + b), 0.5) + L) / (a * b)) * Q_f / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega, t, F_y, a, b, _1_T, L, Q_f, Result);

            return Result;
        }

        public static double Calc(double PhiOmega, double t, double F_y, double a, double b, double _1_T, double L, double Q_f)
        {
            // Same expression as the factored overload, with the factor omitted.
            var Result = PhiOmega * System.Math.Pow(t, 2) * F_y * ((a + b) * (4 * System.Math.Pow(_1_T * a * b / (a + b), 0.5) + L) / (a * b)) * Q_f / 2;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega, t, F_y, a, b, _1_T, L, Q_f, Result);
            return Result;
        }

        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double t,
            double F_y,
            double a,
            double b,
            double _1_T,
            double L,
            double Q_f,
            double Result)
        {
            // {6} is the result symbol and {7} the factor. {8}–{15} are the symbols for PhiOmega,
            // t, F_y, a, b, _1_T, L and Q_f, and {16}–{23} are their values. {1} brackets the
            // exponents 2 and 0.5. The branch without the factor drops {7}, so each later index is
            // one lower. Both entries carry the tag "p. 9-16 (15)" at low priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}{1}2{1}*{10}*(({11} + {12})*(4*({13}*{11}*{12}/({11} + {12})){1}0.5{1} + {14})/({11}*{12}))*{15}/2.0) = {7} * ({16}*{17}{1}2{1}*{18}*(({19} + {20})*(4*({21}*{19}*{20}/({19} + {20})){1}0.5{1} + {22})/({19}*{20}))*{23}/2.0) = {5}" + "{24}" + "{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(30),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(29),
                        EquationNomenclatureAISC360.DisplayName(41),
                        EquationNomenclatureAISC360.DisplayName(12),
                        EquationNomenclatureAISC360.DisplayName(60),
                        EquationNomenclatureAISC360.DisplayName(69),
                        EquationNomenclatureAISC360.DisplayName(74),
                        EquationNomenclatureAISC360.DisplayName(75),
                        EquationNomenclatureAISC360.DisplayName(32),
                        DoubleExtension.ToSmartString(PhiOmega, DataType.Double),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(F_y, DataType.Force_Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(a, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(_1_T, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Q_f, DataType.Double),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
                    }, "p. 9-16 (15)", EQuationPriority.Low);
            else
                AddEquationToLog(
                    "{6} = {7}*{8}{1}2{1}*{9}*(({10} + {11})*(4*({12}*{10}*{11}/({10} + {11})){1}0.5{1} + {13})/({10}*{11}))*{14}/2.0 = {15}*{16}{1}2{1}*{17}*(({18} + {19})*(4*({20}*{18}*{19}/({18} + {19})){1}0.5{1} + {21})/({18}*{19}))*{22}/2.0 = {5}" +
                    "{23}" + "{5}", new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        EquationNomenclatureAISC360.DisplayName(30),
                        EquationNomenclatureAISC360.DisplayName(29),
                        EquationNomenclatureAISC360.DisplayName(41),
                        EquationNomenclatureAISC360.DisplayName(12),
                        EquationNomenclatureAISC360.DisplayName(60),
                        EquationNomenclatureAISC360.DisplayName(69),
                        EquationNomenclatureAISC360.DisplayName(74),
                        EquationNomenclatureAISC360.DisplayName(75),
                        EquationNomenclatureAISC360.DisplayName(32),
                        DoubleExtension.ToSmartString(PhiOmega, DataType.Double),
                        DoubleExtension.ToSmartString(t, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(F_y, DataType.Force_Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(a, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(b, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(_1_T, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(L, DataType.Length, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Q_f, DataType.Double),
                        DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}"),
                    }, "p. 9-16 (15)", EQuationPriority.Low);
        }
    }
}
