/*
 * Builds a WPF GlyphRun for one line of text, trying a fixed list of font families in order until
 * one can map every character. Each candidate family scales the requested size by its own factor.
 * Per-character glyph indexes and advance widths are taken from that typeface. Create then
 * positions the run's baseline from the alignment signs and the line's place in a multi-line
 * block, using the visual's DPI scale.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace General.GraphicsCore {
	#region GlyphRunBuilder

	internal class GlyphRunBuilder {
		private readonly Visual				m_visual;
		private readonly Dictionary<string, GlyphTypeface>	m_glyphTypeFaces;

		#region ChineseBestFitGlyphTypeFace

		/// <summary>
		/// The first family whose typeface maps every character wins, so the out values describe
		/// that family; for example, size 10 with the second entry gives emSize 13.5.
		/// </summary>
		private bool TryGetGlyphTypeFaceInfo (string text, double size, out GlyphTypeface glyphTypeFace, out ushort[] indexes, out double[] advanceWidths, out double totalWidth, out double emSize) {
			glyphTypeFace = null;
			indexes       = null;
			advanceWidths = null;
			totalWidth	  = 0;
			emSize		  = 0;

			foreach (Tuple<string, double> fontFamilyName in FontFamilyNames) {
				var typeFace = new Typeface(new System.Windows.Media.FontFamily (fontFamilyName.Item1).ToString());
				emSize = fontFamilyName.Item2 * size;
				if (typeFace.TryGetGlyphTypeface(out glyphTypeFace) && TryCalculateIndexSizes (text, emSize, glyphTypeFace, out indexes, out advanceWidths, out totalWidth))
					return true;
			}

			return false;
		}

		#endregion

		/// <summary>
		/// Stops at the first unmapped character, which sends the caller on to the next font
		/// family.
		/// </summary>
		private bool TryCalculateIndexSizes (string text, double size, GlyphTypeface glyphTypeFace, out ushort[] indexes, out double[] advanceWidths, out double totalWidth) {
			indexes = new ushort[text.Length];
			advanceWidths = new double[text.Length];
			totalWidth = 0;
			
			for (int i = 0; i < text.Length; i++) {
				ushort index;
				if (!glyphTypeFace.CharacterToGlyphMap.TryGetValue(text[i], out index))
					return false;

				// AdvanceWidths are in em units, so multiplying by the em size gives layout
				// widths.
				double advanceWidth = size * glyphTypeFace.AdvanceWidths[index];
				indexes[i]		= index;
				advanceWidths[i] = advanceWidth;
				totalWidth	 += advanceWidth;
			}

			return true;
		}

		private float GetPixelsPerDip() {
			var dpi = VisualTreeHelper.GetDpi (m_visual);
			return Convert.ToSingle(dpi.PixelsPerDip);
		}

		#region Construction

		public GlyphRunBuilder (Visual visual) {
			m_visual			= visual;
			m_glyphTypeFaces	= new Dictionary<string, GlyphTypeface> ();
		}
		#endregion

		public GlyphRun Create (string text, double size, HorizontalTextAlignment hAlignment, VerticalTextAlignment vAlignment, int lineIndex, int totalLines) {
			if (!TryGetGlyphTypeFaceInfo (text, size, out GlyphTypeface glyphTypeFace, out ushort[] indexes, out double[] advanceWidths, out double totalWidth, out double emSize))
				throw new InvalidOperationException ("No glyphtypeface found");

			// Empty text passes the lookup with zero width and returns null instead of throwing.
			if (totalWidth < Double.Epsilon || advanceWidths.Length == 0 || indexes.Length == 0)
				return null;

			var fontSize		  = size * glyphTypeFace.Height;
			var alignmentSign	  = Tools.GetAligmentSigns (hAlignment, vAlignment);
			// With totalWidth 40 and alignment X sign 1, x is -40; sign 0 gives -20. The Y term
			// centres a block of totalLines lines and steps down one line height per lineIndex.
			var baselineOrigin	  = new Point(-totalWidth / 2.0 + alignmentSign.X * -totalWidth / 2.0, -fontSize * totalLines / 2.0 + alignmentSign.Y * fontSize * totalLines / 2.0 + fontSize * (lineIndex + 1));
			return new GlyphRun (glyphTypeFace, 0, false, emSize, GetPixelsPerDip(), indexes, baselineOrigin, advanceWidths, null, null, null, null, null, null);
		}

		/// <summary>
		/// Order matters: later entries are only fallbacks.
		/// </summary>
		private static readonly Tuple<string, double>[] FontFamilyNames =
			new [] {
				Tuple.Create ("Microsoft Sans Serif", 1.0),
				Tuple.Create ("Microsoft YaHei", 1.35),
			};
	}

	#endregion
}
