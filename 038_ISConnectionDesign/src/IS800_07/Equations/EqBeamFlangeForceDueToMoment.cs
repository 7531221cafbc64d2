/*
 * Computes the flange force caused by a bending moment. The moment M is divided by the lever arm
 * h_b − t_f and reduced by the fraction of the second moment of area carried by the web, I_web /
 * I_xx. The result can optionally be scaled by a factor and, when logging is active, is recorded
 * with the reference SCI P398 p.53. Calc does the arithmetic, and WriteToLog renders it with or
 * without the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using General.Core;
    using ConnectionDesignFramework.Design;

    public class EqBeamFlangeForceDueToMoment : EqEquation
    {
        /// <summary>
        /// In the factor branch, six named quantities and six formatted values follow the factor,
        /// so the result lands at slot 18. In the plain branch it lands at slot 17.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_web, double I_xx, double M, double h_b, double t_f, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.MomentForceAtBottomFlange), DoubleExtension.ToSmartString(TimesFactor, DataType.DOUBLE), Nomenclature.DisplayName(Gu.IMMBeam), Nomenclature.DisplayName(Gu.IMMSectionProfile), Nomenclature.DisplayName(Gu.BendingMoment), Nomenclature.DisplayName(Gu.BeamDepth), Nomenclature.DisplayName(Gu.PrimaryBeamFlangeThickness), DoubleExtension.ToSmartString<double>(I_web, DataType.SECOND_MOMENT_OF_AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(I_xx, DataType.SECOND_MOMENT_OF_AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(M, DataType.MOMENT, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(h_b, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_f, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = {7} * ((1.0 - {8}/{9})*({10}/({11} - {12}))) = {7} * ((1.0 - {13}/{14})*({15}/({16} - {17}))) = {5}{18}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
            else
            {
                string[] Parameters = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Gu.MomentForceAtBottomFlange), Nomenclature.DisplayName(Gu.IMMBeam), Nomenclature.DisplayName(Gu.IMMSectionProfile), Nomenclature.DisplayName(Gu.BendingMoment), Nomenclature.DisplayName(Gu.BeamDepth), Nomenclature.DisplayName(Gu.PrimaryBeamFlangeThickness), DoubleExtension.ToSmartString<double>(I_web, DataType.SECOND_MOMENT_OF_AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(I_xx, DataType.SECOND_MOMENT_OF_AREA, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(M, DataType.MOMENT, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(h_b, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(t_f, DataType.DIMENSION, "{2}[", "]{2}"), DoubleExtension.ToSmartString<double>(Result, DataType.FORCE, "{2}[", "]{2}") };
                EqEquation.AddEquationToLog("{6} = (1.0 - {7}/{8})*({9}/({10} - {11})) = (1.0 - {12}/{13})*({14}/({15} - {16})) = {5}{17}{5}", Parameters, "SCI P398 p.53", EQuationPriority.High);
            }
        }

        /// <summary>
        /// Example: I_web = 1e7, I_xx = 5e7, M = 2e8, h_b = 400, t_f = 20 gives (1 − 0.2) × (2e8 /
        /// 380) ≈ 421052.6. If h_b equals t_f, the lever arm is zero and the result is infinity or
        /// NaN instead of an exception. If I_web is larger than I_xx, the result changes sign.
        /// </summary>
        public static double Calc(double TimesFactor, double I_web, double I_xx, double M, double h_b, double t_f)
        {
            double result = TimesFactor * ((1.0 - (I_web / I_xx)) * (M / (h_b - t_f)));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, I_web, I_xx, M, h_b, t_f, result);
            }
            return result;
        }

        /// <summary>
        /// This is the same expression without a factor. It passes 1.0 to WriteToLog so that the
        /// unfactored template is used.
        /// </summary>
        public static double Calc(double I_web, double I_xx, double M, double h_b, double t_f)
        {
            double result = (1.0 - (I_web / I_xx)) * (M / (h_b - t_f));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, I_web, I_xx, M, h_b, t_f, result);
            }
            return result;
        }
    }
}
