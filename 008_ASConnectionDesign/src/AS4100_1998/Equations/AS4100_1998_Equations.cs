/*
 * Each class wraps one connection design formula as a pair of static Calc overloads: one takes a
 * leading TimesFactor that scales the whole expression, and one does not. Each Calc computes its
 * value first. Then, only when EqEquation.IsLogginActive() reports true, it passes the inputs and
 * result to a private WriteToLog. WriteToLog uses the inherited MustApplyTimesFactor to choose
 * between a factored and a plain template, and hands a format string and substitution array to
 * AddEquationToLog with a reference and a priority. The classes hold no fields; all data moves
 * through parameters and inherited static helpers, so calls can be made in any order.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
namespace ASConnectionDesign.AS4100_1998.Equations
{
    // Moment To Be Carried By The Column Of The Beam-To-Column Moment Connection In The Plane Of The Connection 
    public class EqBeamToColumnMoment : EqEquation
    {
        /// <summary>
        /// Builds the worked-equation log entry for the total moment. The substitution array always
        /// starts with six fixed marker strings in slots {0} to {5}. Slot {6} is the result symbol,
        /// followed by the factor (only in the factored template), the three symbol names, the
        /// three values and the result. The templates wrap the result in {5} and format each value
        /// with a {2}[ ... ]{2} wrapper, so slot numbers in the format string must shift whenever
        /// an array entry is added or removed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_Beam, double M_Top, double M_Bot, double Result)
        {
            // When MustApplyTimesFactor accepts the factor, the factored template is used and the
            // factor takes slot {7}, so every later index is one higher than in the plain template
            // of the else branch. Moments are formatted with DataType.DOUBLE_9, while the force
            // classes below use DOUBLE_3.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Total), TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Beam), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Top), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Bot), M_Beam.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Total), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Beam), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Top), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.M_Bot), M_Beam.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}"), M_Top.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}"), M_Bot.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE_9, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
        }

        /// <summary>
        /// Total moment scaled by a factor. For example, TimesFactor 1.5 with M_Beam 10, M_Top 20
        /// and M_Bot 30 gives 1.5 * 60 = 90. The sum is taken before scaling, so the factor
        /// multiplies every term equally.
        /// </summary>
        public static double Calc(double TimesFactor, double M_Beam, double M_Top, double M_Bot)
        {
            double Result = TimesFactor * (M_Beam + M_Top + M_Bot);

            // Logging runs only after the result is fixed, so it cannot change the returned value.
            // When logging is off, no display names or value strings are built.
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, M_Beam, M_Top, M_Bot, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload. It repeats the sum instead of calling the factored overload, so any
        /// change to the formula must be made in both places.
        /// </summary>
        public static double Calc(double M_Beam, double M_Top, double M_Bot)
        {
            double Result = M_Beam + M_Top + M_Bot;

            // A factor of 1 is forwarded so the shared logger can be reused; MustApplyTimesFactor
            // decides which template is printed.
            if (EqEquation.IsLogginActive())
                WriteToLog(1, M_Beam, M_Top, M_Bot, Result);

            return Result;
        }
    }

    // Total Horizontal Force
    public class EqBeamToColumnTotalHorizontalForce : EqEquation
    {
        /// <summary>
        /// Same array layout as the moment logger, but for horizontal forces. Values use DOUBLE_3
        /// formatting and symbols come from the H_ entries of NomenclatureBracingLoads.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double H_Beam, double H_Top, double H_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9} + {10}) = {7} * ({11} + {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Total), TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Beam), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Top), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Bot), H_Beam.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} + {8} + {9} = {10} + {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Total), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Beam), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Top), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.H_Bot), H_Beam.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), H_Top.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), H_Bot.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double H_Beam, double H_Top, double H_Bot)
        {
            // All three horizontal components add with the same sign. For example, factor 2 with
            // H_Beam 5, H_Top 3 and H_Bot 1 gives 2 * 9 = 18.
            double Result = TimesFactor * (H_Beam + H_Top + H_Bot);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, H_Beam, H_Top, H_Bot, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled sum, e.g. 5 + 3 + 1 = 9. It is an independent copy of the formula above.
        /// </summary>
        public static double Calc(double H_Beam, double H_Top, double H_Bot)
        {
            double Result = H_Beam + H_Top + H_Bot;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, H_Beam, H_Top, H_Bot, Result);

            return Result;
        }
    }

    // Total Vertical Force
    public class EqBeamToColumnTotalVerticalForce : EqEquation
    {
        /// <summary>
        /// Both templates print a minus before the top value to match Calc. If the sign in Calc
        /// changes, both template strings must change too, or the log will show an expression that
        /// disagrees with the result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_Beam, double V_Top, double V_Bot, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9} + {10}) = {7} * ({11} - {12} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Total), TimesFactor.ToSmartString(), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Beam), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Top), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Bot), V_Beam.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - {8} + {9} = {10} - {11} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Total), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Beam), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Top), NomenclatureBracingLoads.DisplayName(_NomenclatureBracingLoads.V_Bot), V_Beam.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), V_Top.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), V_Bot.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}"), Result.ToSmartString(DataType.DOUBLE_3, "{2}[", "]{2}") }, 1, EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double V_Beam, double V_Top, double V_Bot)
        {
            // Unlike the moment and horizontal sums, the top force is subtracted. For example,
            // factor 1.2 with V_Beam 100, V_Top 30 and V_Bot 20 gives 1.2 * (100 - 30 + 20) = 1.2
            // * 90 = 108.
            double Result = TimesFactor * (V_Beam - V_Top + V_Bot);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, V_Beam, V_Top, V_Bot, Result);

            return Result;
        }

        public static double Calc(double V_Beam, double V_Top, double V_Bot)
        {
            // Same signed sum without scaling: 100 - 30 + 20 = 90. A negative result is returned
            // as is, since nothing clamps it.
            double Result = V_Beam - V_Top + V_Bot;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, V_Beam, V_Top, V_Bot, Result);

            return Result;
        }
    }

    // Capacity of Beam Web
    public class EqBeamWebAxialCapacity : EqEquation
    {
        /// <summary>
        /// Logs the web capacity with the "DG12 Sec. 9.3" reference and medium priority. f_yw is
        /// formatted as a force per length, the two lengths as dimensions, and the result as a
        /// force in N.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yw, double t_wb, double L_wt, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.phiR_wb), TimesFactor.ToSmartString(), Nomenclature.DisplayName(_Nomenclature.f_yw), Nomenclature.DisplayName(_Nomenclature.t_wb), Nomenclature.DisplayName(_Nomenclature.L_wt), f_yw.ToSmartString(DataType.FORCEPERLENGTH_NN_MM__34, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), L_wt.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE_N_3, "{2}[", "]{2}") }, "DG12 Sec. 9.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.phiR_wb), Nomenclature.DisplayName(_Nomenclature.f_yw), Nomenclature.DisplayName(_Nomenclature.t_wb), Nomenclature.DisplayName(_Nomenclature.L_wt), f_yw.ToSmartString(DataType.FORCEPERLENGTH_NN_MM__34, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), L_wt.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE_N_3, "{2}[", "]{2}") }, "DG12 Sec. 9.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double f_yw, double t_wb, double L_wt)
        {
            // The constant 0.9 is fixed in code and multiplied by yield stress, web thickness and
            // length. For example, f_yw 300, t_wb 8 and L_wt 100 give 0.9 * 240000 = 216000, which
            // is then scaled by TimesFactor. A zero for any input gives zero capacity.
            double Result = TimesFactor * (0.9 * f_yw * t_wb * L_wt);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, f_yw, t_wb, L_wt, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled form of the same product. The 0.9 also appears literally in both log templates,
        /// so it must be edited in four places to stay consistent.
        /// </summary>
        public static double Calc(double f_yw, double t_wb, double L_wt)
        {
            double Result = 0.9 * f_yw * t_wb * L_wt;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, f_yw, t_wb, L_wt, Result);

            return Result;
        }
    }

    // Clamping  Length For Buckling Of End Plate / Bearing Pad
    public class EqBearingBucklingLengthEndPlate : EqEquation
    {
        /// <summary>
        /// Logs the clamping length against "Cl. 5.13.3" with medium priority. Every input and the
        /// result use the same dimension format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double b_sb, double t_f, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2*({8}/2) + ({9} + 5*({10} + {11}))) = {7} * (2*({12}/2) + ({13} + 5*({14} + {15}))) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(_NomenclatureMembers.d_1), TimesFactor.ToSmartString(), NomenclatureMembers.DisplayName(_NomenclatureMembers.d), NomenclatureMembers.DisplayName(_NomenclatureMembers.b_s), NomenclatureMembers.DisplayName(_NomenclatureMembers.t_f), NomenclatureMembers.DisplayName(_NomenclatureMembers.t_p), d_1.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), b_sb.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_f.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_p.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}") }, "Cl. 5.13.3", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2*({7}/2) + ({8} + 5*({9} + {10})) = 2*({11}/2) + ({12} + 5*({13} + {14})) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureMembers.DisplayName(_NomenclatureMembers.d_1), NomenclatureMembers.DisplayName(_NomenclatureMembers.d), NomenclatureMembers.DisplayName(_NomenclatureMembers.b_s), NomenclatureMembers.DisplayName(_NomenclatureMembers.t_f), NomenclatureMembers.DisplayName(_NomenclatureMembers.t_p), d_1.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), b_sb.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_f.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_p.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}") }, "Cl. 5.13.3", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d_1, double b_sb, double t_f, double t_p)
        {
            // 2 * (d_1 / 2) equals d_1, so the result is d_1 + b_sb + 5 * (t_f + t_p). For
            // example, d_1 200, b_sb 50, t_f 12 and t_p 20 give 200 + 50 + 160 = 410, then
            // multiplied by TimesFactor. The log templates keep the halving and doubling so the
            // written expression matches the code.
            double Result = TimesFactor * (2 * (d_1 / 2) + (b_sb + 5 * (t_f + t_p)));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_1, b_sb, t_f, t_p, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload of the same length.
        /// </summary>
        public static double Calc(double d_1, double b_sb, double t_f, double t_p)
        {
            // The thickness sum is weighted by 5, so each extra unit of flange or plate thickness
            // adds 5 units of length.
            double Result = 2 * (d_1 / 2) + (b_sb + 5 * (t_f + t_p));

            if (EqEquation.IsLogginActive())
                WriteToLog(1, d_1, b_sb, t_f, t_p, Result);

            return Result;
        }
    }

    // Design Capacity Of Bearing Pad - Bending
    // 5.13.3.2 Bending Yield of Stiffener
    public class EqBearingPadBearingCapacity : EqEquation
    {
        /// <summary>
        /// Logs the bending capacity against "Cl. 5.13.3" with high priority. phi is printed with
        /// default ToSmartString formatting and the result as a force in N.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_ybbp, double t_bbp, double b_bbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*(1.25*{9}*{10}*{11})) = {7} * ({12}*(1.25*{13}*{14}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.phiR_bbp), TimesFactor.ToSmartString(), Nomenclature.DisplayName(_Nomenclature.phi), Nomenclature.DisplayName(_Nomenclature.f_ybbp), Nomenclature.DisplayName(_Nomenclature.t_bbp), Nomenclature.DisplayName(_Nomenclature.b_bbp), phi.ToSmartString(), f_ybbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_bbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), b_bbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE_N_3, "{2}[", "]{2}") }, "Cl. 5.13.3", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*(1.25*{8}*{9}*{10}) = {11}*(1.25*{12}*{13}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.phiR_bbp), Nomenclature.DisplayName(_Nomenclature.phi), Nomenclature.DisplayName(_Nomenclature.f_ybbp), Nomenclature.DisplayName(_Nomenclature.t_bbp), Nomenclature.DisplayName(_Nomenclature.b_bbp), phi.ToSmartString(), f_ybbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_bbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), b_bbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE_N_3, "{2}[", "]{2}") }, "Cl. 5.13.3", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double phi, double f_ybbp, double t_bbp, double b_bbp)
        {
            // Capacity is phi times 1.25 times yield stress, thickness and width. For example, phi
            // 0.9, f_ybbp 250, t_bbp 10 and b_bbp 100 give 0.9 * 1.25 * 250000 = 281250, then
            // scaled by TimesFactor.
            double Result = TimesFactor * (phi * (1.25 * f_ybbp * t_bbp * b_bbp));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi, f_ybbp, t_bbp, b_bbp, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload of the bending capacity.
        /// </summary>
        public static double Calc(double phi, double f_ybbp, double t_bbp, double b_bbp)
        {
            // phi comes from the caller rather than being fixed here, unlike the 0.9 in the web
            // capacity.
            double Result = phi * (1.25 * f_ybbp * t_bbp * b_bbp);

            if (EqEquation.IsLogginActive())
                WriteToLog(1, phi, f_ybbp, t_bbp, b_bbp, Result);

            return Result;
        }
    }

    // 5.13.3.3 Compression Shear Strength Of Bearing Pad
    public class EqBearingPadCompressionShearCapacity : EqEquation
    {
        /// <summary>
        /// Both templates show the two candidates inside min(...), so a log reader can see which
        /// one governed. The array order is phi, f_yjbp, b_jbp, t_jbp, d_jbp, matching the Calc
        /// parameters.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yjbp, double b_jbp, double t_jbp, double d_jbp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*min({9}*{10}*{11}, 0.5*{9}*{12}*{10})) = {7} * ({13}*min({14}*{15}*{16}, 0.5*{14}*{17}*{15})) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.phiR_jbp), TimesFactor.ToSmartString(), Nomenclature.DisplayName(_Nomenclature.phi), Nomenclature.DisplayName(_Nomenclature.f_yjbp), Nomenclature.DisplayName(_Nomenclature.b_jbp), Nomenclature.DisplayName(_Nomenclature.t_jbp), Nomenclature.DisplayName(_Nomenclature.d_jbp), phi.ToSmartString(), f_yjbp.ToSmartString(DataType.FORCEPERLENGTH_NN_MM__34, "{2}[", "]{2}"), b_jbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_jbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), d_jbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE_N_3, "{2}[", "]{2}") }, "DG6 Part D Sec. D6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*min({8}*{9}*{10}, 0.5*{8}*{11}*{9}) = {12}*min({13}*{14}*{15}, 0.5*{13}*{16}*{14}) = {5}{17}{5}", new string [] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.phiR_jbp), Nomenclature.DisplayName(_Nomenclature.phi), Nomenclature.DisplayName(_Nomenclature.f_yjbp), Nomenclature.DisplayName(_Nomenclature.b_jbp), Nomenclature.DisplayName(_Nomenclature.t_jbp), Nomenclature.DisplayName(_Nomenclature.d_jbp), phi.ToSmartString(), f_yjbp.ToSmartString(DataType.FORCEPERLENGTH_NN_MM__34, "{2}[", "]{2}"), b_jbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_jbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), d_jbp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE_N_3, "{2}[", "]{2}") }, "DG6 Part D Sec. D6", EQuationPriority.High);
        }

        public static double Calc(double TimesFactor, double phi, double f_yjbp, double b_jbp, double t_jbp, double d_jbp)
        {
            // Capacity is the smaller of f_yjbp * b_jbp * t_jbp and half of f_yjbp * d_jbp *
            // b_jbp. With f_yjbp 250, b_jbp 100, t_jbp 10 and d_jbp 30 these are 250000 and
            // 375000, so 250000 governs, and phi 0.9 gives 225000 before the factor. The second
            // term governs only when d_jbp is under twice t_jbp.
            double Result = TimesFactor * (phi * MathEx.Min(new double[] { f_yjbp * b_jbp * t_jbp, 0.5 * f_yjbp * d_jbp * b_jbp }));

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yjbp, b_jbp, t_jbp, d_jbp, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored overload of the compression shear capacity.
        /// </summary>
        public static double Calc(double phi, double f_yjbp, double b_jbp, double t_jbp, double d_jbp)
        {
            // Same minimum without scaling. A new two-element array is built on every call.
            double Result = phi * MathEx.Min(new double[] { f_yjbp * b_jbp * t_jbp,  0.5 * f_yjbp * d_jbp * b_jbp });

            if (EqEquation.IsLogginActive())
                WriteToLog(1, phi, f_yjbp, b_jbp, t_jbp, d_jbp, Result);

            return Result;
        }
    }

    // 5.13.3.3 Compression Shear Strength Of Bearing Pad
    // Area of Stiffener in Shear
    public class EqBearingPadEndPlateArea : EqEquation
    {
        /// <summary>
        /// Logs the shear area with the "DG6 Part D Sec. D6" reference and low priority, formatting
        /// the result as an area in mm².
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_ibp, double t_ibp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.A_ibp), TimesFactor.ToSmartString(), Nomenclature.DisplayName(_Nomenclature.b_ibp), Nomenclature.DisplayName(_Nomenclature.t_ibp), b_ibp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_ibp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.AREA_MM2_33, "{2}[", "]{2}") }, "DG6 Part D Sec. D6", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.A_ibp), Nomenclature.DisplayName(_Nomenclature.b_ibp), Nomenclature.DisplayName(_Nomenclature.t_ibp), b_ibp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_ibp.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.AREA_MM2_33, "{2}[", "]{2}") }, "DG6 Part D Sec. D6", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b_ibp, double t_ibp)
        {
            // Area is width times thickness, e.g. 100 * 10 = 1000, scaled by TimesFactor.
            double Result = TimesFactor * (b_ibp * t_ibp);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b_ibp, t_ibp, Result);

            return Result;
        }

        /// <summary>
        /// Unfactored area. A zero width or thickness gives zero.
        /// </summary>
        public static double Calc(double b_ibp, double t_ibp)
        {
            double Result = b_ibp * t_ibp;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, b_ibp, t_ibp, Result);

            return Result;
        }
    }

    // Max Distance From Bottom Flange To Top Of End Plate (Sum)
    public class EqBearingPadEndPlateMaximumDistanceFromBottomFlangeToTop : EqEquation
    {
        /// <summary>
        /// Logs the distance with an empty reference string and medium priority. The result symbol
        /// comes from the X2_a nomenclature entry.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_bs, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName( _Nomenclature.X2_a), TimesFactor.ToSmartString(), Nomenclature.DisplayName(_Nomenclature.d_bs), Nomenclature.DisplayName(_Nomenclature.t_w), d_bs.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_w.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(_Nomenclature.X2_a), Nomenclature.DisplayName(_Nomenclature.d_bs), Nomenclature.DisplayName(_Nomenclature.t_w), d_bs.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), t_w.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}"), Result.ToSmartString(DataType.DIMENSION_READ_ONLY_8, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double d_bs, double t_w)
        {
            // Distance is d_bs plus t_w, e.g. 300 + 8 = 308, scaled by TimesFactor. Neither input
            // is bounded.
            double Result = TimesFactor * (d_bs + t_w);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_bs, t_w, Result);

            return Result;
        }

        /// <summary>
        /// Unscaled sum, returned as is. It is an independent copy of the factored formula, so both
        /// must be changed together.
        /// </summary>
        public static double Calc(double d_bs, double t_w)
        {
            double Result = d_bs + t_w;

            if (EqEquation.IsLogginActive())
                WriteToLog(1, d_bs, t_w, Result);

            return Result;
        }
    }
}
