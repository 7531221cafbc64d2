using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Gives the usable length of one fillet weld. It is the plate length less the setback, the
    /// corner clip, and one weld size at each end.
    /// </summary>
    public class EqDWFilletWeldLengthAtFlange : EqEquation
    {
        /// <summary>
        /// This is the length for a single fillet weld to attach the Wallplate to Beam or Column Flange.
        /// <br />Source: DG13 p. 99 L_pBeam = L_pe - c_setback – clipExtention-2*w_actual F.31.5-18
        /// </summary>
        /// <param name ="TimesFactor">The margin of error</param>
        /// <param name="L_pe">Physical length of the End Plate.</param>
        /// <param name="c_setback">End Plate setback from Flange tip.</param>
        /// <param name="clipExtention">Extention of radius on corners of End Plate.</param>
        /// <param name="w_size">Size(Leg Length) of fillet Weld.</param>
        public static double Calc(double TimesFactor, double L_pe, double c_setback, double clipExtention, double w_size)
        {
            // F.31.5-18 p. 99 DG13 
            var Result = TimesFactor * (L_pe - c_setback - clipExtention - 2 * w_size);

            // The log call only echoes the inputs and the computed Result.
            if (IsLogginActive())
                //Write to log
                WriteToLog(TimesFactor, L_pe, c_setback, clipExtention, w_size, Result);

            return Result;
        }

        /// <summary>
        /// This is the length for a single fillet weld to attach the Wallplate to Beam or Column Flange.
        /// </summary>
        /// <param name="L_pe">Physical length of the End Plate.</param>
        /// <param name="c_setback">End Plate setback from Flange tip.</param>
        /// <param name="clipExtention">Extention of radius on corners of End Plate.</param>
        /// <param name="w_size">Size(Leg Length) of fillet Weld.</param>
        public static double Calc(double L_pe, double c_setback, double clipExtention, double w_size)
        {
            // A factor of 1 gives the unscaled length.
            return Calc(1, L_pe, c_setback, clipExtention, w_size);
        }

        /// <summary>
        /// The scaled form wraps the whole subtraction in parentheses after the factor, which keeps
        /// the log consistent with the computation's order of operations.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double L_pe, double c_setback, double clipExtention, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9} - {10} - 2*{11}) = {7} * ({12} - {13} - {14} - 2*{15}) = {5}{16}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(412), //{6}
                    TimesFactor.ToSmartString(), //{7}
                    EquationNomenclatureAISC360.DisplayName(393), //{8}
                    EquationNomenclatureAISC360.DisplayName(119), //{9}
                    EquationNomenclatureAISC360.DisplayName(127), //{10}
                    EquationNomenclatureAISC360.DisplayName(784), //{11}
                    L_pe.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{12}
                    c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{13}
                    clipExtention.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{14}
                    w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{15}
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{16}
                    "DG13 p. 99",
                    EQuationPriority.Low);

            else AddEquationToLog("{6} = {7} - {8} - {9} - 2*{10} = {11} - {12} - {13} - 2*{14} = {5}{15}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(412), //{6}
                EquationNomenclatureAISC360.DisplayName(393), //{7}
                EquationNomenclatureAISC360.DisplayName(119), //{8}
                EquationNomenclatureAISC360.DisplayName(127), //{9}
                EquationNomenclatureAISC360.DisplayName(784), //{10}
                L_pe.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{11}
                c_setback.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{12}
                clipExtention.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{13}
                w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{14}
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, //{15}
                "DG13 p. 99",
                EQuationPriority.Low);
        }
    }
}
