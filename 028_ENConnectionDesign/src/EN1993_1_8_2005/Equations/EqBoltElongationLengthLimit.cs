/*
 * Computes a bolt elongation length limit from the cube of m, the area A_s, the bolt count n_b,
 * Suml_eff1 and the cube of t_f, with an optional multiplying factor. When logging is active it
 * writes the formula and the substituted numbers to the equation log. Both Calc overloads compute
 * the value before calling WriteToLog, which takes the inputs in Calc order followed by the
 * result.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqBoltElongationLengthLimit : EqEquation
    {
		/// <summary>
		/// Each cube is printed as the digit 3 between two copies of token {1}. A_s is formatted in
		/// mm2, n_b without a unit, and the lengths and result in mm. The factor branch adds the
		/// factor before both the symbolic and the numeric bracket.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double m, double A_s, 
                                       double n_b, double Suml_eff1, double t_f, 
                                       double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * (8.8*{8}{1}3{1}*{9}*{10}/({11}*{12}{1}3{1})) = {7} * (8.8*{13}{1}3{1}*{14}*{15}/({16}*{17}{1}3{1})) = {5}{18}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureBEP.DisplayName(50), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     NomenclatureBEP.DisplayName(56), //8
                     NomenclatureBEP.DisplayName(0), //9
                     NomenclatureBEP.DisplayName(66), //10
                     NomenclatureBEP.DisplayName(80), //11
                     NomenclatureBEP.DisplayName(85), //12			
                     m.ToSmartString(DataType.mm), //13
                     A_s.ToSmartString(DataType.mm2), //14
                     n_b.ToSmartString(DataType.None), //15
                     Suml_eff1.ToSmartString(DataType.mm), //16
                     t_f.ToSmartString(DataType.mm), //17
                     Result.ToSmartString(DataType.mm) //18
                 }, "pt.1-8 Table 6.2", EQuationPriority.Low);
            else
                AddEquationToLog(
                      "{6} = 8.8*{7}{1}3{1}*{8}*{9}/({10}*{11}{1}3{1}) = 8.8*{12}{1}3{1}*{13}*{14}/({15}*{16}{1}3{1}) = {5}{17}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureBEP.DisplayName(50), //6
                     NomenclatureBEP.DisplayName(56), //7
                     NomenclatureBEP.DisplayName(0), //8
                     NomenclatureBEP.DisplayName(66), //9
                     NomenclatureBEP.DisplayName(80), //10
                     NomenclatureBEP.DisplayName(85), //11		
                     m.ToSmartString(DataType.mm), //12
                     A_s.ToSmartString(DataType.mm2), //13
                     n_b.ToSmartString(DataType.None), //14
                     Suml_eff1.ToSmartString(DataType.mm), //15
                     t_f.ToSmartString(DataType.mm), //16
                     Result.ToSmartString(DataType.mm) //17
                 }, "pt.1-8 Table 6.2", EQuationPriority.Low);
			
		}
		
		public static double Calc(double TimesFactor, double m, double A_s, double n_b, double Suml_eff1, double t_f)
		{
			// The result grows with the cube of m and falls with the cube of t_f. A zero Suml_eff1
			// or t_f makes the divisor zero, which in double arithmetic yields infinity or NaN
			// rather than an exception. Example: m 40, A_s 245, n_b 2, Suml_eff1 200, t_f 20 gives
			// 8.8*64000*245*2/(200*8000) = 275968000/1600000 = 172.48 mm.
			var ret = TimesFactor * (8.8 * Math.Pow(m, 3.0) * A_s * n_b / (Suml_eff1 * Math.Pow(t_f, 3.0)));

			if (IsLogginActive()) WriteToLog(TimesFactor, m, A_s, n_b, Suml_eff1, t_f, ret);

			return ret;
		}

        public static double Calc(double m, double A_s, double n_b, double Suml_eff1, double t_f)
		{
            // This is the same expression without the factor, and 1.0 is handed to the log in its
            // place.
            var ret = 8.8 * Math.Pow(m, 3.0) * A_s * n_b / (Suml_eff1 * Math.Pow(t_f, 3.0));

            if (IsLogginActive()) WriteToLog(1.0, m, A_s, n_b, Suml_eff1, t_f, ret);

            return ret;
		}
	}
}
