/*
 * Draws a section coloured by a value field, plus bars coloured by their own values; both kinds of
 * value are read through callbacks that return 0 when unset. The section is split into triangles,
 * and each triangle is handed with its three corner values to a band interpolator that fills the
 * colour bands across it. Bars take a single colour from the same value range and are always
 * outlined in black.
 */
using System;
using General.Core;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using DxfDrawing;


using Vertex = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._2D
{
	public class TBiaxialStressedSectionDrawer
	{
		readonly RGBColor[] FColors;
		readonly Vertex[][] FSection;
		readonly Circle[] FBars;
		readonly RValueLimits FValueLimits;
		TOnGetSectionValue FOnGetSectionValue;
		TOnGetBarValue FOnGetBarValue;

		readonly IDxfGraphicsDrawer mDrawer;

		public TOnGetSectionValue OnGetSectionValue
		{
			get
			{
				return FOnGetSectionValue;
			}
			set
			{
				FOnGetSectionValue = value;
			}
		}

		public TOnGetBarValue OnGetBarValue
		{
			get
			{
				return FOnGetBarValue;
			}
			set
			{
				FOnGetBarValue = value;
			}
		}

		public TBiaxialStressedSectionDrawer(IDxfGraphicsDrawer Drawer, Vertex[][] Section, Circle[] Bars, RGBColor[] Colors, RValueLimits ValueLimits)
		{
			mDrawer = Drawer;
			FColors = Colors;
			FSection = Section;
			FBars = Bars;
			FValueLimits = ValueLimits;
		}

		public void GetLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
		{
			MathXYZ.LimitsXY(FSection, out MinX, out MaxX, out MinY, out MaxY);
			double Temp = Math.Max(MaxX - MinX, MaxY - MinY);
			MaxX = MaxX + 0.1 * Temp;
			MaxY = MaxY + 0.1 * Temp;
			MinX = MinX - 0.1 * Temp;
			MinY = MinY - 0.1 * Temp;
		}

		public void Draw()
		{
			// The contour is drawn only when both contour limits are set; bars are always drawn.
			if (FValueLimits.ContourValuesProvided)
			{
				DrawSection();
			}
			DrawBars();
		}

		private void DrawBars()
		{
			for (int i = 0; i < FBars.Length; i++)
			{
				mDrawer.PushMatrix();
				mDrawer.Translate(FBars[i].X, FBars[i].Y);
				// Bars are filled only when both bar limits are set; otherwise only the black
				// outline shows.
				if (FValueLimits.BarValuesProvided)
				{
					mDrawer.Color(RGBAColor.FromRGBa(GetBarColor(i).R, GetBarColor(i).G, GetBarColor(i).B, GetBarColor(i).A));
					mDrawer.Circle(FBars[i].Diameter / 2);
				}
				mDrawer.Color(RGBAColor.Black);
				mDrawer.Circumference(FBars[i].Diameter / 2);
				mDrawer.PopMatrix();
			}
		}

		private void DrawSection()
		{
			// The range is widened by the tolerance at both ends so values exactly at the limits
			// fall inside the bands.
			Tt3Int Interpolator = new Tt3Int(mDrawer, FColors, FValueLimits.MinValue - MathEx.ZERO, FValueLimits.MaxValue + MathEx.ZERO);
			Vertex[,] Polygons;
			Mesh(out Polygons);
			for (int i = 0; i < Polygons.GetLength(0); i++)
			{
				Interpolator.Vertexe1 = Polygons[i, 0];
				Interpolator.Vertexe2 = Polygons[i, 1];
				Interpolator.Vertexe3 = Polygons[i, 2];
				Interpolator.Value1 = POnGetSectionValue(Interpolator.Vertexe1.x, Interpolator.Vertexe1.y);
				Interpolator.Value2 = POnGetSectionValue(Interpolator.Vertexe2.x, Interpolator.Vertexe2.y);
				Interpolator.Value3 = POnGetSectionValue(Interpolator.Vertexe3.x, Interpolator.Vertexe3.y);
				Interpolator.Draw(false);
			}
		}

		private RGBColor GetBarColor(int Index)
		{
			double Delta = GetValuesDelta();
			int Color_Index;
			if (Delta > MathEx.ZERO)
			{
				// Rounds to the nearest step of the scale: min 0, max 10 and 5 colors give a step
				// of 2.5, so a bar value of 6 gives trunc(7.25 / 2.5) = 2.
				Color_Index = MathEx.Trunc((POnGetBarValue(Index) - FValueLimits.MinValue + Delta / 2) / Delta);
			}
			else
			{
				// With a flat range every bar takes the middle color.
				Color_Index = GetColorCount() / 2;
			}
			return FColors[Color_Index];
		}

		/// <summary>
		/// Step between neighbouring colours, spanning the whole range with one fewer step than
		/// there are colours.
		/// </summary>
		private double GetValuesDelta()
		{
			return (FValueLimits.MaxValue - FValueLimits.MinValue) / (GetColorCount() - 1);
		}

		private int GetColorCount()
		{
			return FColors.Length;
		}

		private void Mesh(out Vertex[,] Polygons)
		{
			// Two passes: triangulate each non-empty curve and total the triangle count, then copy
			// all triangles into one array of three corners each.
			System.Collections.Generic.List<Vertex[,]> Temp = new System.Collections.Generic.List<Vertex[,]>();
			int Length = 0;
			foreach (Vertex[] SectionCurve in FSection)
			{
				if (SectionCurve.Length == 0)
				{
					continue;
				}
				Vertex[,] Polygons_0;
				Polygons_0 = MathXYZ.Triangulate(SectionCurve);
				Length += Polygons_0.GetLength(0);
				Temp.Add(Polygons_0);
			}
			Polygons = new Vertex[Length,3];
			int Index = 0;
			foreach (Vertex[,] TempInstance in Temp)
			{
				for (int i = 0; i < TempInstance.GetLength(0); i++)
				{
					for (int j = 0; j < 3; j++)
					{
						Polygons[Index, j] = TempInstance[i, j];
					}
					Index += 1;
				}
			}
		}

		private double POnGetSectionValue(double X, double Y)
		{
			if (FOnGetSectionValue != null)
			{
				return FOnGetSectionValue(X, Y);
			}
			return 0;
		}

		private double POnGetBarValue(int Index)
		{
			if (FOnGetBarValue != null)
			{
				return FOnGetBarValue(Index);
			}
			return 0;
		}
	}
}
