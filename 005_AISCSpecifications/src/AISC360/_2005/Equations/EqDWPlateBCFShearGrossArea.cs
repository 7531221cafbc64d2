using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Gives the gross shear area of the plate as weld length times plate thickness, scaled by
    /// TimesFactor.
    /// </summary>
    public class EqDWPlateBCFShearGrossArea : EqEquation
    {
        /// <summary>
        /// A_gv is the gross area of the Plate subjected to shear. It's the length of the weld required to attach the Web of the Framing Beam to the Beam Column Flange Plate times the Plate thickness.
        /// <br />The equation is generic but it's intended only for the DW Connection.
        /// </summary>
        /// <param name="TimesFactor">The margin of error</param>
        /// <param name="l">Length of the Weld that attaches the Web of the Framing Beam to the Framing Beam Column Flange Plate.</param>
        /// <param name="t_w">Thichness of the Framing Beam Column Flange Plate.</param>
        public static double Calc(double TimesFactor, double l, double t_w)
        {
            // The result is an area, so it is logged with DataType.Area. For l = 10 in and t_w =
            // 0.5 in it is 5 in².
            var Result = TimesFactor * (l * t_w);

            // Logging happens after the calculation and does not alter Result.
            if (IsLogginActive())
                //Write to log
                WriteToLog(TimesFactor, l, t_w, Result);

            return Result;
        }

        /// <summary> 
        /// A_gv is the gross area of the Plate subjected to shear. It's the length of the weld required to attach the Framing Beam to the Beam Column Flange Plate times the Plate thickness.
        /// <br />The equation is generic but it's intended only for the DW Connection.
        /// </summary>
        /// <param name="l">Length of the Weld that attaches the Web of the Framing Beam to the Framing Beam Column Flange Plate.</param>
        /// <param name="t_w">Thichness of the Framing Beam Column Flange Plate.</param>
        public static double Calc(double l, double t_w)
        {
            // A factor of 1 gives the plain gross area.
            return Calc(1, l, t_w);
        }

        /// <summary>
        /// The factor is formatted with DataType.Math here, while the other equations use the
        /// default ToSmartString; keep the placeholder slots aligned with the array order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l, double t_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    EquationNomenclatureAISC360.DisplayName(19), //{6}
                    TimesFactor.ToSmartString(DataType.Math), //{7}
                    EquationNomenclatureAISC360.DisplayName(355), //{8}
                    EquationNomenclatureAISC360.DisplayName(741), //{9}
                    l.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{10}
                    t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{11}
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, //{12}
                    "Sec. J4.3",
                    EQuationPriority.Low);

            else AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[] {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(19), //{6}
                EquationNomenclatureAISC360.DisplayName(355), //{7}
                EquationNomenclatureAISC360.DisplayName(741), //{8}
                l.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{9}
                t_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), //{10}
                Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, //{11}
                "Sec. J4.3",
                EQuationPriority.Low);
        }
    }
}
