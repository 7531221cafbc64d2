/*
 * Computes the x-direction design force per unit length of a weld group as the direct force over
 * the effective length minus the bending term M_z·y/I_wp, optionally scaled by TimesFactor. The
 * result is computed first and then passed with its inputs to WriteToLog. That method records the
 * substituted equation with its handbook reference, so the logged and returned values agree. The
 * five-argument overload logs with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWGDesignForcePerUnitLengthX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_x, double L_x, double M_z, double y, double I_wp, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor is formatted by ToSmartString with no data type. Each input uses its
                // own DataType, so the log shows force, length, moment and inertia units, and the
                // result uses ForcePerLengthTimesSquareRootOf2.
                AddEquationToLog("{6} = {7} * ({8}/{9} - {10}*{11}/{12}) = {7} * ({13}/{14} - {15}*{16}/{17}) = {5}{18}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    "WGDesignForcePerUnitLengthX",
                    TimesFactor.ToSmartString(),
                    "WGDesignForceX",
                    "WGEffectiveLengthX",
                    "WGMomentAboutXInPlaneOfWeldGroup",
                    "WGInPlaneDistanceToNeutralAxisAboutX",
                    "WGMomentOfInertiaAboutXInPlaneOfWeldGroup",
                    F_x.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    M_z.ToSmartString(DataType.ForceMoment, "{2}[", "]{2}"),
                    y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    I_wp.ToSmartString(DataType.AreaMomentOfInertia, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLengthTimesSquareRootOf2, "{2}[", "]{2}")
                }, "ASI Handbook 1 Eqn 4.9.4", EQuationPriority.High);
            }
            else
            {
                // This template matches the factored one with the factor removed, so every index
                // from {7} onward drops by one.
                AddEquationToLog("{6} = {7}/{8} - {9}*{10}/{11} = {12}/{13} - {14}*{15}/{16} = {5}{17}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    "WGDesignForcePerUnitLengthX",
                    "WGDesignForceX",
                    "WGEffectiveLengthX",
                    "WGMomentAboutXInPlaneOfWeldGroup",
                    "WGInPlaneDistanceToNeutralAxisAboutX",
                    "WGMomentOfInertiaAboutXInPlaneOfWeldGroup",
                    F_x.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    L_x.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    M_z.ToSmartString(DataType.ForceMoment, "{2}[", "]{2}"),
                    y.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    I_wp.ToSmartString(DataType.AreaMomentOfInertia, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.ForcePerLengthTimesSquareRootOf2, "{2}[", "]{2}")
                }, "ASI Handbook 1 Eqn 4.9.4", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double F_x, double L_x, double M_z, double y, double I_wp)
        {
            // Example: F_x = 100, L_x = 400, M_z = 2000, y = 50 and I_wp = 1,000,000 give 0.25 -
            // 0.1 = 0.15. A larger moment or y can make the result negative. A zero L_x or I_wp
            // yields infinity or NaN rather than an exception.
            double rslt = TimesFactor * (F_x / L_x - M_z * y / I_wp);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, F_x, L_x, M_z, y, I_wp, rslt);
            }
            return rslt;
        }

        public static double Calc(double F_x, double L_x, double M_z, double y, double I_wp)
        {
            double rslt = F_x / L_x - M_z * y / I_wp;
            if (IsLogginActive())
            {
                // Passing 1 sends this overload through the same logger, and MustApplyTimesFactor
                // decides which template appears.
                WriteToLog(1, F_x, L_x, M_z, y, I_wp, rslt);
            }
            return rslt;
        }
    }
}
