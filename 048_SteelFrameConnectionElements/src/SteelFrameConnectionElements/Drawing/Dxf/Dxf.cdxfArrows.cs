/*
 * Draws annotation items: leaders with text or bolt information, plain leaders, optionally dashed
 * lines, a circled place marker, weld fills and a ground hatch. The leader-with-text overloads all
 * end in RLeaderHyphenDrawer, which is built either from a start point with X/Y distances or from
 * a list of points.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.LanguageStrings;
using System;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
	public partial class Dxf
	{
		public void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, string Text)
		{
			// Passes a null callback and empty Location and VarsName arrays, so only Text reaches
			// the leader drawer.
			cdxfLeaderHyphen(Id, StartPoint, DistanceX, DistanceY, null, new int[0], new int[0], Text);
		}

		public void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName)
		{
			cdxfLeaderHyphen(Id, StartPoint, DistanceX, DistanceY, OnDxfVariable, Location, VarsName, string.Empty);
		}

		public void cdxfLeaderHyphen(int Id, xyz[] Points, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName)
		{
			var leaderDrawer = new RLeaderHyphenDrawer(this, Id, Points);
			leaderDrawer.Draw(OnDxfVariable, Location, VarsName, string.Empty);
		}

		public void cdxfLeaderWithBoltInformation(int Id, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount, TOnDxfVariablesBoltInfo OnBoltsVariableInfo)
		{
			var leaderDrawer = new RLeaderHyphenDrawer(this, Id, StartPoint, DistanceX, DistanceY);
			leaderDrawer.DrawWithBoltInformation(BoltsCount, OnBoltsVariableInfo);
		}

		public void cdxfLeaderHyphen(int Id, xyz StartPoint, double DistanceX, double DistanceY, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName, string Text)
		{
			var leaderDrawer = new RLeaderHyphenDrawer(this, Id, StartPoint, DistanceX, DistanceY);
			leaderDrawer.Draw(OnDxfVariable, Location, VarsName, Text);
		}

		public void cdxfLeader(xyz[] Points)
		{
			this.Begin(EElement.Arrow);
			// Vertices are issued from the last point to the first.
			for (int item = Points.GetUpperBound(0); item >= 0; item--)
			{
				this.Vertex(Points[item].x, Points[item].y);
			}
			this.End();
		}

		public void cdxfVerticalLine(double Length, double X, double Y, bool IsDashed)
		{
			this.PushMatrix();
			this.Translate(X, Y);
			this.Rotate(90d);
			this.cdxfHorizontalLine(Length, 0d, 0d, IsDashed);
			this.PopMatrix();
		}

		public void cdxfHorizontalLine(double Length, double X, double Y, bool IsDashed)
		{
			// PushAll scopes both the translate and the dashed style to this one line.
			this.PushAll();
			this.Translate(X, Y);
			if (IsDashed) this.LineStyle(LineStyles.Dashed);
			this.Begin(EElement.Lines);
			this.Vertex(0d, 0d);
			this.Vertex(Length, 0d);
			this.End();
			this.PopAll();
		}

		public void cdxfPlaceMarker(xyz P1, xyz P2, string Caption)
		{
			// The leader runs between P1 and P2. The marker circle is PLACE_MARKER_DIAMETER inches
			// across, which is 3 in. Its centre is MathXYZ.LinearInterpolation(P2, P1, -1.5 in),
			// and the caption is centred in the circle. PopAttrib restores the layer, font size,
			// width and colours.
			this.PushAttrib();
			this.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
			this.Layer(LanguageDXF.DxfLayerPlaceMarkers);
			this.FontSize(2.5 * GlobalUnitSystem.Length.In);
			this.LineWidth(global::General.Core.Drawing.LineWidth.Normal);
			this.Color(dxfConnectionConstants.DXF_COLOR_DIMS);

			cdxfLeader(new xyz[] { P2, P1 });

			xyz MarkerCenter = MathXYZ.LinearInterpolation(P2, P1, -PLACE_MARKER_DIAMETER * GlobalUnitSystem.Length.In / 2d);

			this.Begin(EElement.Circles);
			mDrawingDxf.Radius(PLACE_MARKER_DIAMETER * GlobalUnitSystem.Length.In / 2d);
			this.Vertex(MarkerCenter.x, MarkerCenter.y);
			this.End();

			this.Begin(EElement.Text);
			this.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			this.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Middle);
			this.Text(Caption);
			this.Vertex(MarkerCenter.x, MarkerCenter.y);
			this.End();
			this.PopAttrib();
		}

		public void cdxfWeld(double Length, double Size)
		{
			// Draws a filled rectangle Length by Size, centred on the origin, in the weld colour.
			this.PushAttrib();
			this.Color(dxfConnectionConstants.DXF_COLOR_WELD);
			this.Begin(EElement.Solid);
			this.Vertex(-Length / 2d, -Size / 2d);
			this.Vertex(Length / 2d, -Size / 2d);
			this.Vertex(Length / 2d, Size / 2d);
			this.Vertex(-Length / 2d, Size / 2d);
			this.End();
			this.PopAttrib();
		}

		public void cdxfGroundHatch(double Length, double HatchHeight)
		{
			// Draws a baseline from 0 to Length, then trunc(|Length| / step) diagonal strokes,
			// where step = HatchHeight/2. Each stroke runs from the current origin to (step,
			// -HatchHeight), and the origin then moves by step·sign(Length). For example, Length
			// 10 with HatchHeight 2 gives 10 strokes starting at x = 0 to 9.
			double HatchStep = HatchHeight / 2d;

			this.PushAll();
			this.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
			this.Layer(LanguageDXF.DxfLayerPlaceMarkers);
			this.Color(dxfConnectionConstants.DXF_COLOR_DIMS);

			this.Begin(EElement.Lines);
			this.Vertex(0d, 0d);
			this.Vertex(Length, 0d);
			this.End();

			// For a negative Length the origin first shifts by -step, so the strokes start at -1
			// to -10 for Length -10 and stay under the baseline.
			if (Length > 0d)
				this.Translate(0d, 0d);
			else
				this.Translate(-HatchStep, 0d);

			for (int item = 0; item < Math.Truncate(Math.Abs(Length) / HatchStep); item++)
			{
				this.Begin(EElement.Lines);
				this.Vertex(0d, 0d);
				this.Vertex(HatchStep, -HatchHeight);
				this.End();
				this.Translate(HatchStep * Math.Sign(Length), 0d);
			}

			this.PopAll();
		}
	}
}
