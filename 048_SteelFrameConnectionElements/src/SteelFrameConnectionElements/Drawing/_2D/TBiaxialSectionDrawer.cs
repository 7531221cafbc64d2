/*
 * Draws a plain cross section: solid curves in silver, openings in white on top of them, then bar
 * circles and two axis lines through the section's centroid. Curves with negative signed area
 * count as openings, so the solid areas must be drawn first for the holes to cover them, which
 * DrawAll does.
 */
using System;
using MathExtensions;
using MathExtensions.XYZ;
using General.Core;
using General.Core.Drawing;
using DxfDrawing;


using Vertex = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._2D
{
	public class TBiaxialSectionDrawer
	{
		readonly Vertex[][] FSection;
		readonly IDxfGraphicsDrawer mDrawer;
		readonly Circle[] FBars;

		private Vertex SectionGravityCenter()
		{
			Vertex Temp;
			double AreaTemp;
			MathXYZ.GravityCenterAndAreaXY(FSection, out Temp, out AreaTemp);
			return Temp;
		}

		private void GetSectionLimits(out double MinX, out double MaxX, out double MinY, out double MaxY)
		{
			MathXYZ.LimitsXY(FSection, out MinX, out MaxX, out MinY, out MaxY);
		}

		private void DrawCurve(Vertex[] Curve)
		{
			if (IsOpening(Curve))
			{
				mDrawer.Color(RGBAColor.White);
			}
			else
			{
				mDrawer.Color(RGBAColor.Silver);
			}
			mDrawer.Polygon(Curve);
		}

		/// <summary>
		/// Negative signed area beyond the small tolerance marks an opening; a curve with nearly
		/// zero area counts as solid.
		/// </summary>
		private bool IsOpening(Vertex[] Curve)
		{
			return MathXYZ.AreaXY(Curve) < (-MathEx.ZERO);
		}

		public TBiaxialSectionDrawer(IDxfGraphicsDrawer Drawer, Vertex[][] Section, Circle[] Bars)
		{
			mDrawer = Drawer;
			FSection = Section;
			FBars = Bars;
		}

		public void DrawAll()
		{
			// Without a section nothing is drawn, bars included.
			if (FSection == null)
			{
				return;
			}
			DrawCurves();
			DrawOpenings();
			DrawBars();
			DrawAxis();
		}

		public void DrawAxis()
		{
			double MinX;
			double MaxX;
			double MinY;
			double MaxY;
			GetSectionLimits(out MinX, out MaxX, out MinY, out MaxY);
			mDrawer.Color(RGBAColor.FromRGB(128, 128, 128));
			// Axis lines overshoot the section by a sixth of its larger size: a 300 by 600 section
			// gives 100 on each end.
			double AxisExtent = Math.Max(MaxX - MinX, MaxY - MinY) / 6;
			Vertex G = SectionGravityCenter();
			mDrawer.Line(new Vertex(MinX - AxisExtent, G.y), new Vertex(MaxX + AxisExtent, G.y));
			mDrawer.Line(new Vertex(G.x, MaxY + AxisExtent), new Vertex(G.x, MinY - AxisExtent));
		}

		public void DrawBars()
		{
			 foreach (Circle C in FBars)
			 {
				mDrawer.PushMatrix();
				mDrawer.Color(RGBAColor.FromRGB(0, 0, 12));
				mDrawer.Translate(C.X, C.Y);
				mDrawer.Circle(C.Diameter / 2);
				mDrawer.PopMatrix();
			 }
		}

		public void DrawCurves()
		{
			foreach (Vertex[] S_SectionInstance in FSection)
			{
				if (!IsOpening(S_SectionInstance))
				{
					DrawCurve(S_SectionInstance);
				}
			}
		}

		public void DrawOpenings()
		{
			foreach (Vertex[] S_SectionInstance in FSection)
			{
				if (IsOpening(S_SectionInstance))
				{
					DrawCurve(S_SectionInstance);
				}
			}
		}

		public void GetLimits(out double MaxX, out double MaxY, out double MinX, out double MinY)
		{
			MaxX = 0;
			MaxY = 0;
			MinX = 0;
			MinY = 0;
			if (FSection == null)
			{
				return;
			}
			this.GetSectionLimits(out MinX, out MaxX, out MinY, out MaxY);
			// Pads every side by a tenth of the larger size: for 300 by 600 the limits grow by 60
			// each way.
			double Temp = Math.Max(MaxX - MinX, MaxY - MinY);
			MaxX = MaxX + 0.1 * Temp;
			MaxY = MaxY + 0.1 * Temp;
			MinX = MinX - 0.1 * Temp;
			MinY = MinY - 0.1 * Temp;
		}
	}
}
