/*
 * Static helpers for DXF output: dimension label text, colour conversion to AutoCAD Color Index
 * numbers or packed RGB integers, and underline control codes for text.
 */
using System.Drawing;
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;


namespace DxfDrawing
{   

	internal static class DxfHelper
	{
		/// <summary>
		/// The default label is the vertex distance divided by scaleFactor, formatted with the
		/// invariant culture. A first text on v1, or failing that on v2, replaces it. For example,
		/// vertices 250 apart with scaleFactor 10 give the formatted 25 unless either vertex has
		/// text.
		/// </summary>
		public static string GetTextForDimensions(TVertex v1, TVertex v2, double scaleFactor)
		{
            string text = (v1.Location.DistanceToPoint(v2.Location) / scaleFactor).ToSmartStringDXF(DataType.NumberBD3, System.Globalization.CultureInfo.InvariantCulture);
			if (v1.Texts.Count > 0)
				text = v1.Texts[0].Text;
			else if (v2.Texts.Count > 0)
				text = v2.Texts[0].Text;
			return text;
		}
        /// <summary>
        /// With a scale factor of 1, the label is the raw distance.
        /// </summary>
        public static string GetTextForDimensions(TVertex v1, TVertex v2)
        {
            return GetTextForDimensions(v1, v2, 1);
        }
        /// <summary>
        /// Matches by equality against a fixed list of named colours and returns the AutoCAD Color
        /// Index number. Black and white both map to 7, which AutoCAD shows as black or white
        /// depending on the background, and any unlisted colour also falls back to 7. Several
        /// shades share a code, such as Silver, LightGray and DarkGray at 254.
        /// </summary>
        public static int GetColorAsInt(RGBAColor color)
		{
			if(color.Equals(RGBAColor.Black))
			{
				return 7;
			}
			else if(color.Equals(RGBAColor.White))
			{
				return 7;
			}
			else if(color.Equals(RGBAColor.Red))
			{
				return 1;
			}
			else if(color.Equals(RGBAColor.Yellow))
			{
				return 2;
			}
			else if(color.Equals(RGBAColor.Lime))
			{
				return 3;
			}
			else if(color.Equals(RGBAColor.Aqua))
			{
				return 4;
			}
			else if(color.Equals(RGBAColor.Blue))
			{
				return 5;
			}
			else if(color.Equals(RGBAColor.Fuchsia))
			{
				return 6;
			}
			else if(color.Equals(RGBAColor.Gray))
			{
				return 9;
			}
			else if(color.Equals(RGBAColor.Silver))
			{
				return 254;
			}
			else if(color.Equals(RGBAColor.LightGray))
			{
				return 254;
			}
			else if(color.Equals(RGBAColor.DarkGray))
			{
				return 254;
			}
			else if(color.Equals(RGBAColor.DarkRed))	
			{
				return 14;
			}
			else if(color.Equals(RGBAColor.Maroon))
			{ 
				return 14;
			}
			else if(color.Equals(RGBAColor.Olive))
			{
				return 54;
			}
			else if(color.Equals(RGBAColor.Green))	
			{
				return 94;
			}
			else if(color.Equals(RGBAColor.Teal))
			{
				return 134;
			}
			else if(color.Equals(RGBAColor.DeepSkyBlue))
			{
				return 141;
			}
			else if(color.Equals(RGBAColor.Navy))
			{
				return 174;
			}
			else if(color.Equals(RGBAColor.Purple))
			{
				return 214;
			}
			else if(color.Equals(RGBAColor.Orange))	
			{
				return 40;
			}
			else if(color.Equals(RGBAColor.Brown))
			{
				return 12;
			}
			else if(color.Equals(RGBAColor.DarkOrange))
			{
				return 30;
			}
			else if(color.Equals(RGBAColor.LightSkyBlue))
			{
				return 151;
			}
			else if(color.Equals(RGBAColor.LimeGreen))
			{
				return 82;
			}
			else if(color.Equals(RGBAColor.BurlyWood))
			{
				return 31;
			}
			else if(color.Equals(RGBAColor.OliveDrab))
			{
				return 64;
			}
			else if(color.Equals(RGBAColor.DarkSlateGray))
			{
				return 139;
			}
			else if(color.Equals(RGBAColor.DodgerBlue))
			{
				return 150;
			}
			else if(color.Equals(RGBAColor.DeepSkyBlue))
			{
				return 140;
			}
			return 7;
		}
		/// <summary>
		/// ToArgb holds alpha in the high byte, so only the low 24 bits are kept. For example, opaque red
		/// 0xFFFF0000 is returned as 16711680.
		/// </summary>
		public static int GetColorAsDec(RGBAColor color)
		{
			return System.Drawing.Color.FromArgb(color.alpha, color.red, color.green, color.blue).ToArgb() & 0x00FFFFFF;
		}
		
		/// <summary>
		/// Only Underline is encoded, by wrapping the text in the %%u and %%U codes. Every other
		/// decoration returns the text unchanged.
		/// </summary>
		public static string DecorateText(string text, EFontDecoration decoration)
		{
			switch (decoration)
			{
				case EFontDecoration.Underline:
					return "%%u" + text + "%%U"; //souligné
				default:
					return text;
			}
		}
	}
}
