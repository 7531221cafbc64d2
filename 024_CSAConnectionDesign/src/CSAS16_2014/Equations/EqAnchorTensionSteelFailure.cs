/*
 * Computes the Eq. D.2 product of A_seN, phi_s, f_uta and R, optionally scaled by a TimesFactor,
 * and returns it as a double. Each Calc overload computes the value first. Only when
 * IsLogginActive() is true does it pass the inputs and result to WriteToLog, which formats them
 * into an equation entry, so logging never changes the returned value. The overload without a
 * factor reuses the same logger with a factor of 1.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //Eq. D.2
    public class EqAnchorTensionSteelFailure : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Chooses between two templates: when MustApplyTimesFactor is true the factor appears
        /// outside the bracketed product, otherwise only the plain product is shown. The first six
        /// array entries are fixed tokens for slots {0} to {5}; symbol names start at slot {6},
        /// followed by the formatted values.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_seN, double phi_s, double f_uta, double R, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(49), TimesFactor.ToSmartString(), NomenclatureAnchors.DisplayName(5), NomenclatureAnchors.DisplayName(54), NomenclatureAnchors.DisplayName(26), NomenclatureAnchors.DisplayName(66), A_seN.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), phi_s.ToSmartString(), f_uta.ToSmartString(DataType.ComplexNumber_Pressure, "{2}[", "]{2}"), R.ToSmartString(), Result.ToSmartString(DataType.ComplexNumber_Force, "{2}[", "]{2}") }, "Eq. D.2", ConnectionDesignFramework.Design.EQuationPriority.Low);
            
            else AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureAnchors.DisplayName(49), NomenclatureAnchors.DisplayName(5), NomenclatureAnchors.DisplayName(54), NomenclatureAnchors.DisplayName(26), NomenclatureAnchors.DisplayName(66), A_seN.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), phi_s.ToSmartString(), f_uta.ToSmartString(DataType.ComplexNumber_Pressure, "{2}[", "]{2}"), R.ToSmartString(), Result.ToSmartString(DataType.ComplexNumber_Force, "{2}[", "]{2}") }, "Eq. D.2", ConnectionDesignFramework.Design.EQuationPriority.Low);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double A_seN, double phi_s, double f_uta, double R)
        {
            // Example: TimesFactor 1, A_seN 100, phi_s 0.8, f_uta 400 and R 0.75 give
            // 100*0.8*400*0.75 = 24000.
            double calcState = TimesFactor * (A_seN * phi_s * f_uta * R);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_seN, phi_s, f_uta, R, calcState);
            return calcState;
        }

        public static double Calc(double A_seN, double phi_s, double f_uta, double R)
        {
            double calcState = (A_seN * phi_s * f_uta * R);
            // Passing 1 as the factor keeps this result equal to the factored overload called with
            // TimesFactor 1.
            if (IsLogginActive()) WriteToLog(1, A_seN, phi_s, f_uta, R, calcState);
            return calcState;
        }

        #endregion
    }
}
