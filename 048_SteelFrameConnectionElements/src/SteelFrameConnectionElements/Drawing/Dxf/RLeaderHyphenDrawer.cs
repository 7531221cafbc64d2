using System;
using DxfDrawing;
using ConnectionDesignFramework.Framework;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
	/// <summary>
	/// Used to simplify leader calls: an arrow whose head is on the first point, ending in a short
	/// horizontal hyphen that carries the label.
	/// </summary>
	public struct RLeaderHyphenDrawer
	{
		private readonly IDxf mDxf;
		private readonly Int32 FId;
		private readonly xyz[] FPoints;

		public RLeaderHyphenDrawer(IDxf Dxf, Int32 Id, xyz[] Points)
		{
			mDxf = Dxf;
			FId = Id;
			FPoints = Points;
		}

		public RLeaderHyphenDrawer(IDxf Dxf, Int32 Id, xyz StartPoint, Double DistanceX, Double DistanceY)
			: this(Dxf, Id, new xyz[] { StartPoint, new xyz(StartPoint.x + DistanceX, StartPoint.y + DistanceY) })
		{
		}

		/// <summary>
		/// The hyphen runs on in the direction of the last leg, to the left when that leg goes left.
		/// </summary>
		private Double HyphenDirection
		{
			get { return FPoints[FPoints.Length - 1].x < FPoints[FPoints.Length - 2].x ? -1d : 1d; }
		}

		/// <summary>
		/// Draws the leader and hyphen, then opens the text element at the hyphen's end; the
		/// caller fills the text and EndText places it beyond the hyphen.
		/// </summary>
		private void BeginText()
		{
			mDxf.PushAll();
			mDxf.CommandId(FId);

			xyz last = FPoints[FPoints.Length - 1];
			xyz hyphenEnd = new xyz(last.x + HyphenDirection * dxfConnectionConstants.dxfGetArrowHeadSize(), last.y);

			mDxf.Begin(EElement.Arrow);
			foreach (xyz point in FPoints)
				mDxf.Vertex(point.x, point.y);
			mDxf.Vertex(hyphenEnd.x, hyphenEnd.y);
			mDxf.End();

			mDxf.Begin(EElement.Text);
			mDxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			mDxf.TextJustify(HyphenDirection < 0 ? HorizontalTextAlignment.Right : HorizontalTextAlignment.Left, VerticalTextAlignment.Middle);
		}

		private void EndText()
		{
			xyz last = FPoints[FPoints.Length - 1];
			mDxf.Vertex(last.x + HyphenDirection * (dxfConnectionConstants.dxfGetArrowHeadSize() + dxfConnectionConstants.dxfGetDistanceBetweenEntities()), last.y);
			mDxf.End();
			mDxf.PopAll();
		}

		/// <summary>
		/// With a callback the label comes from the variables; otherwise Text is written as given.
		/// </summary>
		public void Draw(TOnDxfVariable OnDxfVariable, Int32[] Location, Int32[] VarsName, String Text)
		{
			BeginText();
			if (OnDxfVariable != null)
				mDxf.cdxfLaunchVariables(OnDxfVariable, Location, VarsName);
			else
				mDxf.Text(Text);
			EndText();
		}

		public void DrawWithBoltInformation(Int32 BoltsCount, TOnDxfVariablesBoltInfo OnBoltsVariableInfo)
		{
			BeginText();
			if (OnBoltsVariableInfo != null)
				OnBoltsVariableInfo(mDxf, BoltsCount);
			EndText();
		}
	}
}
