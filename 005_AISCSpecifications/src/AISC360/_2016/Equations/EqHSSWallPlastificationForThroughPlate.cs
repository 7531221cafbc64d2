/*
 * Computes a bearing or load strength from a yield stress, a wall thickness, a bearing length, the
 * section width, a plate thickness and a factor Q_f, and returns it as a double. Both public Calc
 * overloads evaluate the same expression. When logging is active, they pass their inputs and
 * result to WriteToLog, which renders a symbolic line and a numeric line tagged "Eq. J4-5". The
 * overload without a multiplier logs as if the multiplier were 1.0.
 */
namespace AISCSpecifications.AISC360._2016.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Stateless: every member is static, and the only interaction with the base type is through
    /// the inherited logging helpers.
    /// </summary>
    public class EqHSSWallPlastificationForThroughPlate : EqEquation
    {
        /// <summary>
        /// Only formats values already computed by Calc and never recomputes anything, so a change
        /// to the formula in Calc must be mirrored in both templates here by hand.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double PhiOmega,
            double F_y,
            double t_design,
            double l_b,
            double B_HSS,
            double t_p,
            double Q_f,
            double Result)
        {
            // The base class decides whether the multiplier is shown. When it is, the whole
            // expression is wrapped as "factor * (...)"; otherwise the factor is left out of the
            // text entirely.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Entries 0–5 of the array fill template indices 0–5 with fixed tokens. Symbol
                // names start at index 6, the factor at 7, the remaining symbols at 8–14 and
                // numeric values at 15–22. Inserting or removing an entry shifts every later
                // index, so the template and array must change together.
                AddEquationToLog(
                    "{6} = {7} * ({8}*2.0*{9}*{10}{1}2{1}*(2.0*{11}/{12} + 4.0*(1.0 - {13}/{12}){1}0.5{1}*{14})/(1 - {13}/{12})) = {7} * ({15}*2.0*{16}*{17}{1}2{1}*(2.0*{18}/{19} + 4.0*(1.0 - {20}/{19}){1}0.5{1}*{21})/(1 - {20}/{19})) = {5}{22}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582), // R_pit
                        TimesFactor.ToSmartString(),
                        EquationNomenclatureAISC360.DisplayName(568), // Phi_d
                        EquationNomenclatureAISC360.DisplayName(258), // F_y
                        EquationNomenclatureAISC360.DisplayName(709), // t
                        EquationNomenclatureAISC360.DisplayName(361), // l_b
                        EquationNomenclatureAISC360.DisplayName(76), // B
                        EquationNomenclatureAISC360.DisplayName(726), // t_p
                        EquationNomenclatureAISC360.DisplayName(623), // Q_f
                        PhiOmega.ToSmartString(),
                        F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        t_design.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        l_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        B_HSS.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        Q_f.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. J4-5",
                    EQuationPriority.High);
            }
            else
            {
                // This template has no factor slot, so symbols run 6–13 and values 14–21, one
                // lower than in the factored branch.
                AddEquationToLog(
                    "{6} = {7}*2.0*{8}*{9}{1}2{1}*(2.0*{10}/{11} + 4.0*(1.0 - {12}/{11}){1}0.5{1}*{13})/(1 - {12}/{11}) = {14}*2.0*{15}*{16}{1}2{1}*(2.0*{17}/{18} + 4.0*(1.0 - {19}/{18}){1}0.5{1}*{20})/(1 - {19}/{18}) = {5}{21}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(582), // R_pit
                        EquationNomenclatureAISC360.DisplayName(568), // Phi_d
                        EquationNomenclatureAISC360.DisplayName(258), // F_y
                        EquationNomenclatureAISC360.DisplayName(709), // t
                        EquationNomenclatureAISC360.DisplayName(361), // l_b
                        EquationNomenclatureAISC360.DisplayName(76), // B
                        EquationNomenclatureAISC360.DisplayName(726), // t_p
                        EquationNomenclatureAISC360.DisplayName(623), // Q_f
                        PhiOmega.ToSmartString(),
                        F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"),
                        t_design.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        l_b.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        B_HSS.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        t_p.ToSmartString(DataType.LengthShort, "{2}[", "]{2}"),
                        Q_f.ToSmartString(),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "Eq. J4-5",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Worked example: PhiOmega=1, F_y=50, t_design=0.5, l_b=10, B_HSS=10, t_p=0.5, Q_f=1 gives
        /// 2*50*0.25=25, 2*10/10=2, sqrt(0.95)=0.9747, so 4*0.9747*1=3.899 and 25*(2+3.899)=147.5,
        /// then /0.95 gives about 155.2, all times TimesFactor.
        /// </summary>
        public static double Calc(
            double TimesFactor,
            double PhiOmega,
            double F_y,
            double t_design,
            double l_b,
            double B_HSS,
            double t_p,
            double Q_f)
        {
            // Because * and / are evaluated left to right, the division by (1 - t_p/B_HSS) applies
            // to the whole product, not just the bracket. t_p equal to B_HSS divides by zero, t_p
            // greater than B_HSS takes the square root of a negative number (NaN), and B_HSS of
            // zero also yields a non-finite result; no input is checked.
            double result = TimesFactor
                            *
                            (PhiOmega * 2.0 * F_y * System.Math.Pow(t_design, 2) *
                            (2.0 * l_b / B_HSS + 4.0 * System.Math.Pow(1.0 - t_p / B_HSS, 0.5) * Q_f) /
                            (1.0 - t_p / B_HSS));

            // Logging does not affect the returned value; it is skipped entirely when inactive.
            if (IsLogginActive())
            {
                WriteToLog(
                    TimesFactor,
                    PhiOmega,
                    F_y,
                    t_design,
                    l_b,
                    B_HSS,
                    t_p,
                    Q_f,
                    result);
            }

            return result;
        }

        /// <summary>
        /// Same result as the factored overload with TimesFactor = 1.
        /// </summary>
        public static double Calc(
            double PhiOmega,
            double F_y,
            double t_design,
            double l_b,
            double B_HSS,
            double t_p,
            double Q_f)
        {
            // This repeats the expression from the other overload rather than delegating to it, so
            // the two must be kept identical.
            double result = PhiOmega * 2.0 * F_y * System.Math.Pow(t_design, 2) *
                            (2.0 * l_b / B_HSS + 4.0 * System.Math.Pow(1.0 - t_p / B_HSS, 0.5) * Q_f) /
                            (1.0 - t_p / B_HSS);

            if (IsLogginActive())
            {
                WriteToLog(
                    1.0,
                    PhiOmega,
                    F_y,
                    t_design,
                    l_b,
                    B_HSS,
                    t_p,
                    Q_f,
                    result);
            }

            return result;
        }
    }
}
