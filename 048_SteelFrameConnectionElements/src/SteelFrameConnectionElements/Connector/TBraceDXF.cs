/*
 * Draws a steel brace connection into a DXF drawing, leaving the member views and connector
 * geometry to derived classes through abstract and virtual hooks. DrawDxf marks the working point,
 * then moves the origin to it, rotates by the brace's global angle and steps along the brace, so
 * member, reinforcement and connectors are all drawn in brace-local coordinates.
 * DrawDxfTabConnectorReferenceView draws a separate detail: a lateral view and, for reinforced
 * braces, a front view placed beside it. Push/Pop pairs scope most transform and attribute changes
 * to the step that makes them.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Bentley.Structural.Units;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using DxfDrawing;

namespace SteelFrameConnectionElements.Connector
{
	public abstract class TBraceDXF : TBrace
	{
		/// <summary>
		/// Maps Rotation to a quarter-turn index using the MathEx.ZERO tolerance: 90 gives 1, 180
		/// gives 2, 270 gives 3, and any other angle, including 0, gives 0.
		/// </summary>
		protected int LocalRotation => GetLocalRotation();

		protected abstract void DrawDxfMemberLateralView(IDxf Dxf);

		protected abstract void DrawDxfMemberFrontView(IDxf Dxf);

		protected abstract void DrawDxfConnectors(IDxf Dxf);

		[Conditional("DEBUG")]
		private void DrawMemberLimitsDxf(IDxf Dxf)
		{
			// The signs of cos and sin put the limit lines in the brace's quadrant; for example, a
			// global angle of 135° gives xSign -1 and ySign +1.
			double xSign = Math.Sign(MathEx.CosDeg(GetBraceGlobalAngle()));
			double ySign = Math.Sign(MathEx.SinDeg(GetBraceGlobalAngle()));
			Dxf.PushAttrib();
			Dxf.Color(RGBAColor.Gray);
			Dxf.Begin(EElement.Lines);
			Dxf.Vertex(xSign * GetVerticalLimit(), 0.0);
			Dxf.Vertex(xSign * GetVerticalLimit(), ySign * GetDistanceToWP());
			Dxf.Vertex(0.0, ySign * GetHorizontalLimit());
			Dxf.Vertex(xSign * GetDistanceToWP(), ySign * GetHorizontalLimit());
			Dxf.End();
			Dxf.PopAttrib();
		}

		protected virtual void DrawDxfReinforcementFrontView(IDxf Dxf)
		{
			// The base version draws no geometry; it only sets the reinforcement colour, heavy
			// width and dashed style, with no PushAttrib, so the style stays in effect after the
			// call.
			ReinforcementDxfStyle(Dxf);
		}

		protected virtual void DrawDxfReinforcementDimensionsLateralView(IDxf Dxf)
		{
			if (IsReinforced)
			{
				// PushMatrix keeps any transform made by the two dimension helpers from reaching
				// later drawing steps.
				Dxf.PushMatrix();
				DrawDxfReinforcementDimensionsLateralView_DrawLengthDimensions(Dxf);
				DrawDxfReinforcementDimensionsLateralView_DrawHeigthDimensions(Dxf);
				Dxf.PopMatrix();
			}
		}

		protected virtual void DrawDxfReinforcementDimensionsFrontView(IDxf Dxf)
		{
			// Leader command id 15 is offset by Location; it starts at half the plate width across
			// and half the depth plus half the plate thickness up, with both leader legs 1.5 in
			// long.
			Dxf.cdxfLeaderHyphen(GetCompleteCommandID(15), new xyz(GetDistanceXToLeaderStartPointReinforcement(), GetDistanceYToLeaderStartPointReinforcement()), 1.5 * GlobalUnitSystem.Length.In, 1.5 * GlobalUnitSystem.Length.In, LanguageReport.ReinforcementPlate + GetReinforcementPlateDescription());
		}

		protected virtual void DrawDxfReinforcementLateralView(IDxf Dxf)
		{
			Dxf.PushAll();
			ReinforcementDxfStyle(Dxf);
			// A shift of half the length, taken from the same origin that the length dimension
			// spans from 0 to ReinforcementLength.
			Dxf.Translate(ReinforcementLength / 2.0, 0.0);
			Dxf.cdxfGeneralPlate(ReinforcementLength, ReinforcementWidth, 0.0, false);
			Dxf.PopAll();
		}

		protected void DrawPlaceMarkerConnector(IDxf Dxf, xyz InitialPoint, xyz FinalPoint, int ConnectorID)
		{
			Dxf.cdxfPlaceMarker(InitialPoint, FinalPoint, ConnectorID.ToString());
		}

		private void DrawDxfGussetFrontView(IDxf Dxf)
		{
			Dxf.PushAll();
			Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
			Dxf.LineWidth(LineWidth.Normal);
			Dxf.LineStyle(LineStyles.Continuous);
			Dxf.Translate(GetGussetOnXForFrontView(), GetGussetOnYForFrontView());
			Dxf.cdxfGeneralPlate(GussetPlate.tp, GetGussetFrontViewHeigth(), 0.0, false);
			Dxf.PopAll();
		}

		private void DrawWorkingPoint(IDxf Dxf)
		{
			// Sizes are in inches and are scaled by GlobalUnitSystem.Length.In into the current
			// length unit; the label sits 1.2 marker radii above the centre.
			double textHeightInches = 2.0;
			double markerRadiusInches = 0.15;
			Dxf.PushAll();
			Dxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
			Dxf.Layer(LanguageDXF.DxfLayerAxes);
			Dxf.FontSize(textHeightInches * GlobalUnitSystem.Length.In);
			Dxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
			Dxf.LineStyle(LineStyles.Continuous);
			Dxf.Translate(WPx, WPy);
			Dxf.cdxfSolidCircle(markerRadiusInches * GlobalUnitSystem.Length.In);
			Dxf.Begin(EElement.Text);
			Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
			Dxf.TextColor(dxfConnectionConstants.DXF_COLOR_TEXT);
			Dxf.Text("w.p.");
			Dxf.Vertex(0.0, markerRadiusInches * 1.2 * GlobalUnitSystem.Length.In);
			Dxf.End();
			Dxf.PopAll();
		}

		private void DrawLocalAxisDxf(IDxf Dxf)
		{
			Dxf.PushAttrib();
			Dxf.GroupLayer(LanguageDXF.DxfLayerReferenceLines);
			Dxf.Layer(LanguageDXF.DxfLayerAxes);
			Dxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
			Dxf.LineStyle(LineStyles.Dashed);
			Dxf.Begin(EElement.Lines);
			// In DrawDxf's frame the origin has already been moved GetDistanceToWP along the
			// brace, so this start point lies back on the working point.
			Dxf.Vertex(0.0 - GetDistanceToWP(), 0.0);
			Dxf.Vertex(DrawingLength, 0.0);
			Dxf.End();
			Dxf.PopAttrib();
		}

		private void DrawLateralViewTitle(IDxf Dxf)
		{
		}

		private void DrawFrontViewTitle(IDxf Dxf)
		{
			Dxf.PushAll();
			Dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
			// The main title goes 6 in up, plus any subclass offset; the view subtitle then goes 3
			// in below it.
			Dxf.Translate(0.0, 6.0 * GlobalUnitSystem.Length.In + GetExtraYOffsetForReinforcementTitle());
			Dxf.dxfMainTitleViews(LanguageReport.ReinforcementPlateTitle);
			Dxf.Translate(0.0, -3.0 * GlobalUnitSystem.Length.In);
			Dxf.dxfTitleForView(LanguageDXF.FrontConnectorTitle);
			Dxf.PopAll();
		}

		private int GetLocalRotation()
		{
			if (Math.Abs(Rotation - 90.0) < MathEx.ZERO)
			{
				return 1;
			}
			if (Math.Abs(Rotation - 180.0) < MathEx.ZERO)
			{
				return 2;
			}
			if (Math.Abs(Rotation - 270.0) < MathEx.ZERO)
			{
				return 3;
			}
			return 0;
		}

		private int GetCompleteCommandID(int Id)
		{
			// Command IDs are offset by Location so each connection location gets its own id
			// range; e.g. id 8 at Location 100 becomes 108.
			return Id + Location;
		}

		private void DrawDxfReinforcementDimensionsLateralView_DrawLengthDimensions(IDxf Dxf)
		{
			// Length dimension: starts at (0, W/2) and spans ReinforcementLength along X, offset
			// 2.5 in.
			RDimensionValues rDimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(8), 0.0, ReinforcementWidth / 2.0);
			rDimensionValues.DrawInX(ReinforcementLength, 2.5 * GlobalUnitSystem.Length.In);
		}

		private void DrawDxfReinforcementDimensionsLateralView_DrawHeigthDimensions(IDxf Dxf)
		{
			// Height dimension: starts at the plate's far end and runs down by the full width; for
			// W = 8 it goes from y = 4 to y = -4.
			RDimensionValues rDimensionValues = new RDimensionValues(Dxf, GetCompleteCommandID(9), ReinforcementLength, ReinforcementWidth / 2.0);
			rDimensionValues.DrawInY(0.0 - ReinforcementWidth, 2.5 * GlobalUnitSystem.Length.In);
		}

		protected virtual void DxfCGTranslateOnY(IDxf Dxf)
		{
		}

		protected void DrawGussetStiffenerDXF(IDxf Dxf)
		{
			if (WithStiffener)
			{
				Dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
				Dxf.PushMatrix();
				// X is gusset vertex 4 moved half a stiffener thickness inward (the direction set
				// by GetSignX); Y is centred half the stiffener height from vertex 0. The colour
				// is set without PushAttrib, so it stays in effect afterwards.
				Dxf.Translate(GussetPlate.Vertexes[4].x - 0.5 * GetSignX() * StiffenerThickness, GussetPlate.Vertexes[0].y + GetStiffenerHeight() / 2.0);
				Dxf.cdxfGeneralPlate(StiffenerThickness, GetSignY() * GetStiffenerHeight(), 0.0, false);
				Dxf.PopMatrix();
			}
		}

		protected void ReinforcementDxfStyle(IDxf Dxf)
		{
			Dxf.Color(dxfConnectionConstants.DXF_COLOR_MEMBERS);
			Dxf.LineWidth(LineWidth.Heavy);
			Dxf.LineStyle(LineStyles.Dashed);
		}

		private void DrawDxfTabConnectorReferenceView_DrawLateralView(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(GetReinforcementOffsetOnX(), 0.0);
			DrawLateralViewTitle(Dxf);
			DrawDxfMemberLateralView(Dxf);
			if (IsReinforced)
			{
				DrawDxfReinforcementLateralView(Dxf);
				DrawDxfReinforcementDimensionsLateralView(Dxf);
			}
			Dxf.PopMatrix();
		}

		private void DrawDxfTabConnectorReferenceView_DrawFrontView(IDxf Dxf)
		{
			DrawFrontViewTitle(Dxf);
			DrawDxfMemberFrontView(Dxf);
			DrawDxfReinforcementFrontView(Dxf);
			DrawDxfReinforcementDimensionsFrontView(Dxf);
			DrawDxfGussetFrontView(Dxf);
		}

		protected virtual double GetGussetOnXForFrontView()
		{
			return 0.0;
		}

		protected virtual double GetGussetOnYForFrontView()
		{
			// This equals (L1 - L2) / 2; for example, L1 = 6 and L2 = 2 give 2, which centres the
			// plate height from GetGussetFrontViewHeigth.
			return (GussetPlate.L1 + GussetPlate.L2) / 2.0 - GussetPlate.L2;
		}

		protected virtual double GetGussetFrontViewHeigth()
		{
			return GetSectionDepth() + GussetPlate.L1 + GussetPlate.L2;
		}

		protected virtual double GetReinforcementOffsetOnX()
		{
			// Because the base GetDirectlyConnector returns null, a subclass must override either
			// that method or this one before drawing.
			return 0.0 - GetDirectlyConnector().GetLengthOnGusset();
		}

		protected virtual double GetReinforcementOffsetOnY()
		{
			return 0.0;
		}

		protected virtual double GetDistanceYToLeaderStartPointReinforcement()
		{
			return GetSectionDepth() / 2.0 + ReinforcementThickness / 2.0;
		}

		protected virtual double GetDistanceXToLeaderStartPointReinforcement()
		{
			return ReinforcementWidth / 2.0;
		}

		protected virtual string GetReinforcementPlateDescription()
		{
			return ReinforcementPlate.Description;
		}

		protected virtual double GetDistanceFrontViewOffsetOnX()
		{
			return 2.0 * DrawingLength;
		}

		protected virtual double GetDistanceFrontViewOffsetOnY()
		{
			return 0.0;
		}

		protected virtual double GetExtraYOffsetForReinforcementTitle()
		{
			return 0.0;
		}

		protected virtual TDirectlyConnectorDXF GetDirectlyConnector()
		{
			return null;
		}

		protected virtual TClawAngleConnectorDXF GetClawAngleConnector()
		{
			return null;
		}

		public virtual void DrawDxfTabConnectorReferenceView(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(0.0, GetReinforcementOffsetOnY());
			DrawDxfTabConnectorReferenceView_DrawLateralView(Dxf);
			if (IsReinforced)
			{
				// The front view goes two drawing lengths to the right of the lateral view, and it
				// keeps the Y offset applied above because it is inside the same matrix push.
				Dxf.Translate(2.0 * DrawingLength, GetDistanceFrontViewOffsetOnY());
				DrawDxfTabConnectorReferenceView_DrawFrontView(Dxf);
			}
			Dxf.PopMatrix();
		}

		public virtual void DrawDxf(IDxf Dxf)
		{
			Dxf.PushMatrix();
			// The working point is drawn before any transform because it translates itself to
			// (WPx, WPy).
			DrawWorkingPoint(Dxf);
			Dxf.Translate(WPx, WPy);
			Dxf.Rotate(GetBraceGlobalAngle());
			Dxf.Translate(GetDistanceToWP(), 0.0);
			DrawLocalAxisDxf(Dxf);
			// The inner push limits the centroid shift and reinforcement X offset to the member
			// and reinforcement, so the connectors are drawn from the point on the brace axis.
			Dxf.PushMatrix();
			DxfCGTranslateOnY(Dxf);
			Dxf.Translate(GetReinforcementOffsetOnX(), 0.0);
			DrawDxfMemberLateralView(Dxf);
			if (IsReinforced)
			{
				DrawDxfReinforcementLateralView(Dxf);
			}
			Dxf.PopMatrix();
			DrawDxfConnectors(Dxf);
			Dxf.PopMatrix();
			// Runs after the outer PopMatrix, so the stiffener is drawn in the caller's frame,
			// with no rotation about the working point.
			DrawGussetStiffenerDXF(Dxf);
		}

		public void DrawGussetPlateDxf(IDxf Dxf)
		{
			Dxf.PushAttrib();
			Dxf.ConnectorGeometry();
			// The gusset is inverted only for UpperLeft and LowerRight positions;
			// ArrayList.Contains compares the boxed enum values with Equals.
			DrawGussetPlateDxf(Dxf, new ArrayList { BracePosition.UpperLeft, BracePosition.LowerRight }.Contains(Position));
			Dxf.PopAttrib();
		}

		public void DrawGussetPlateDxf(IDxf Dxf, bool Invert)
		{
			GussetPlate.DrawDxf(Dxf, Location, Invert);
		}
	}
}
