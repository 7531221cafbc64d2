/*
 * Draws a standard tee connection into a DXF through IDxf by overriding the base connector's
 * per-view hooks for the lateral, top and front views: plate, support side, beam side and
 * dimensions. Each hook that moves the origin wraps its drawing in PushMatrix/PopMatrix, so the
 * next hook starts from the same frame. The checks on TeeBeam, TeeSupport and the beam and support
 * plates choose between bolted and welded drawing. ExistSlantedBeam adds extra weld or bolt
 * annotations.
 */
using DxfDrawing;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Connector
{
	public class TStandardTeeConnectorDxf : TStandardTeeConnector
	{
		private bool IsTeeBeamBolted()
		{
			return TeeBeam.PlateType == ConnectionTypes.Bolted;
		}

		private bool IsTeeSupportBolted()
		{
			return TeeSupport.PlateType == ConnectionTypes.Bolted;
		}

		/// <summary>
		/// Offsets a base dimension ID by Location, so each connector location gets its own ID; for
		/// example, ID 124 at Location 2 becomes 126.
		/// </summary>
		private int GetCompleteCommandID(int Id)
		{
			return Id + Location;
		}

		private void DrawLateralDimensionTeeLength(IDxf Dxf)
		{
			// The dimension starts at -TeeLength/2 and spans TeeLength in Y, so it covers the tee
			// centred on the origin. The bolted case is drawn 12 in off; the welded case is drawn
			// 10 in off and takes the extra variable arguments.
			RDimensionValues MyRDimValue = new RDimensionValues(Dxf, GetCompleteCommandID(124), 0.0, -TeeLength / 2.0);

			if (IsTeeSupportBolted() || IsTeeBeamBolted())
			{
				MyRDimValue.DrawInY(TeeLength, 12 * GlobalUnitSystem.Length.In);
			}
			else
			{
				MyRDimValue.DrawInY(TeeLength, 10 * GlobalUnitSystem.Length.In, OnDxfVariable, Location, 51);
			}
		}

		private void DrawLateralDimensionStarBoltToBeam(IDxf Dxf)
		{
			RDimensionValues MyRDimValue = new RDimensionValues(Dxf, GetCompleteCommandID(125), Section.d, TeeLength / 2.0 - TeeBeamLeV);
			MyRDimValue.DrawInY(TeeBeamLeV + DistTopEdge, -10 * GlobalUnitSystem.Length.In);
		}

		private void DrawFrontDimensionStartBoltToSupport (IDxf Dxf)
		{
			// The dimension starts DistTopEdge above the tee's top and runs down by DistTopEdge +
			// TeeSupportLeV. It sits a third of the horizontal dimension size to the side.
			RDimensionValues MyRDimValue = new RDimensionValues(Dxf, GetCompleteCommandID(126), Section.bf / 2.0 - BeamPlate.tp / 2.0 - Section.tw / 2.0, TeeLength / 2.0 + DistTopEdge);
			MyRDimValue.DrawInY(-(DistTopEdge + TeeSupportLeV), GetHorizontalSizeForDims() / 3.0);
		}

		protected override double GeConnectorVerticalEccentricity()
		{
			// Centres the tee within the beam length over the support, then shifts it by
			// DistTopEdge. For example, lengths 20 and 12 with DistTopEdge 1 give (20 - 12)/2 - 1
			// = 3.
			return (GetBeamLengthOverSupport() - TeeLength) / 2.0 - DistTopEdge;
		}

		protected override void DrawDxfLateralPlate(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(Section.d / 2.0, 0);
			Dxf.cdxfGeneralPlate(Section.d, TeeLength, Section.tf, false);
			Dxf.PopMatrix();
		}

		protected override void DrawDxfLateralSupportSide(IDxf Dxf)
		{
			// Patterns are disabled only for non-slanted beams. PopAttrib restores them before the
			// weld annotation that slanted beams get.
			Dxf.PushAttrib();
			if (!ExistSlantedBeam())
			{
				Dxf.Disable(EElement.Patterns);
			}
			dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Lateral);
			Dxf.PopAttrib();
			if (ExistSlantedBeam())
			{
				dxfWeldedForGeneralSupportLateral(Dxf, TeeSupport, 3);
			}
		}

		protected override void DrawDxfLateralBeamSide(IDxf Dxf)
		{
			if (IsBeamPlateBolted())
			{
				dxfBoltsForBeamWeb(Dxf, TeeBeam, ViewType.Lateral);
			}
			else
			{
				dxfWeldedForBeamWebLateral(Dxf, TeeBeam, 2);
			}
		}

		protected override void DrawDxfLateralDimension(IDxf Dxf)
		{
			DrawLateralDimensionTeeLength(Dxf);
			if (IsTeeBeamBolted())
			{
				DrawLateralDimensionStarBoltToBeam(Dxf);
			}
			if (ExistSlantedBeam() && IsTeeBeamBolted())
			{
				dxfBoltedInfoForBeamWebLateral(Dxf, TeeBeam);
			}
		}

		protected override void DrawDxfTopPlate(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(0, -Section.tw / 2.0 - BeamPlate.tp / 2.0);
			if (IsBeamToGirder())
			{
				DxfTeeConnector.dxfStandardTeeBG(Dxf, Section);
			}
			else
			{
				DxfTeeConnector.dxfStandardTee(Dxf, Section, BeamPlate.Setback + BeamCopedCt);
			}
			Dxf.PopMatrix();
		}

		protected override void DrawDxfTopSupportSide(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(0, -Section.tw / 2.0 - BeamPlate.tp / 2.0);

			Dxf.PushAttrib();
			Dxf.Disable(EElement.Patterns);
			dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Top);
			Dxf.PopAttrib();

			// The second call draws the same bolts mirrored by FlipVertical. It runs after
			// PopAttrib, so pattern disabling applies only to the first pass.
			Dxf.PushMatrix();
			Dxf.FlipVertical();
			dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Top);
			Dxf.PopMatrix();

			if (ExistSlantedBeam())
			{
				dxfBoltedInfoForGeneralSupportTop(Dxf, TeeSupport);
			}

			Dxf.PopMatrix();
		}

		protected override void DrawDxfTopBeamSide(IDxf Dxf)
		{
			if (IsBeamPlateBolted())
			{
				Dxf.PushMatrix();
				Dxf.Translate(0, -BeamSectionTw / 2.0);
				dxfBoltsForBeamWeb(Dxf, TeeBeam, ViewType.Top);
				Dxf.PopMatrix();
			}
		}

		protected override void DrawDxfFrontPlate(IDxf Dxf)
		{
			Dxf.PushMatrix();
			ConnectionDesignFramework.Database.Section s = Section;
			Dxf.Translate(-(s.tw / 2.0 + BeamPlate.tp / 2.0), 0);
			// The two inner positions bf/2 - tw/2 and bf/2 + tw/2 bound a strip tw wide, centred
			// in the flange width. With bf 8 and tw 0.5 they are 3.75 and 4.25.
			Dxf.cdxfGeneralPlate(s.bf, TeeLength, s.bf / 2.0 - s.tw / 2.0, s.bf / 2.0 + s.tw / 2.0, false, false);
			Dxf.PopMatrix();
		}

		protected override void DrawDxfFrontSupportSide(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(-(Section.tw / 2.0 + BeamPlate.tp / 2.0), 0);
			dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Front);
			// PushAll/PopAll bracket the pattern disable and the horizontal flip, so the mirrored
			// bolts are drawn without patterns and the weld call below is unaffected by the flip.
			Dxf.PushAll();
			Dxf.Disable(EElement.Patterns);
			Dxf.FlipHorizontal();
			dxfBoltsForGeneralSupport(Dxf, TeeSupport, ViewType.Front);
			Dxf.PopAll();
			dxfWeldedForGeneralSupportFrontal(Dxf, TeeSupport, 3, false);
			Dxf.PopMatrix();

		}

		protected override void DrawDxfFrontBeamSide(IDxf Dxf)
		{
			if (IsBeamPlateBolted())
			{
				Dxf.PushMatrix();
				Dxf.Translate(-Section.tw / 2.0, 0);
				dxfBoltsForBeamWeb(Dxf, TeeBeam, ViewType.Front);
				dxfBoltedInfoForBeamWebFrontal(Dxf, TeeBeam);
				Dxf.PopMatrix();
			}
		}

		protected override void DrawDxfFrontDimension(IDxf Dxf)
		{
			if (IsSupportPlateBolted())
			{
				DrawFrontDimensionStartBoltToSupport(Dxf);
			}
			dxfBoltedInfoForGeneralSupportFrontal(Dxf, TeeSupport, -(Section.tw / 2.0 + BeamPlate.tp / 2.0));
		}

		protected override void DrawDxfTopDimension(IDxf Dxf)
		{
			MathExtensions.XYZ.xyz ptX = new MathExtensions.XYZ.xyz(TeeSupport.tp, -Section.bf / 2.0 - Section.tw / 2.0 - BeamPlate.tp / 2.0);
			// ptCarac lies a third of the horizontal and a quarter of the vertical dimension size
			// from the origin. ptX sits at the support plate thickness, past the flange half-width
			// and the plate offset.
			MathExtensions.XYZ.xyz ptCarac = new MathExtensions.XYZ.xyz(GetHorizontalSizeForDims() / 3.0, -GetVerticalSizeForDims() / 4.0);
			Dxf.cdxfLeaderHyphen(GetCompleteCommandID(3), ptX, ptCarac.x, ptCarac.y, OnDxfVariable, new int[2], new[] { 53, 54 });
		}

		public TStandardTeeConnectorDxf(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate) : base(BeamPlate, SupportPlate)
		{
		}
	}
}
