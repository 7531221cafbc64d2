using System;
using Bentley.Structural.Units;

using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Graphics;
using Math = System.Math;
using Text = SteelFrameConnectionElements.LanguageStrings.LanguageDXF;

namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Draws the lateral and front views of a seat tee under the beam: the seat plate (the tee
	/// flange) bolted to the beam bottom flange, and the vertical plate (the stem) below it, with
	/// the plate label. The top and detailing views are left empty.
	/// </summary>
	internal class SeatTeeDXF : TConnectorTemplateDXF
	{
		private readonly IDxf m_dxf;

		private readonly RViewPositionsDXF m_viewPositions;

		private readonly int m_location;

		private readonly xyz m_insertionPoint;

		private readonly double m_seatWidth;

		private readonly double m_seatThickness;

		private readonly double m_verticalDepth;

		private readonly double m_length;

		private readonly double m_verticalThickness;

		private readonly double m_beamFlangeThickness;

		private readonly double m_boltDiameter;

		private readonly double m_boltSpaH;

		private int GetCompleteCommandID(int id)
		{
			return id + m_location;
		}

		public SeatTeeDXF(IDxf dxf, RViewPositionsDXF viewPosition, int location, xyz insertionPoint, double seatWidth, double seatThickness,
			double verticalDepth, double length, double verticalThickness, double beamFlangeThickness, double boltDiameter, double boltSpaH)
			: base(dxf)
		{
			m_dxf = dxf;
			m_viewPositions = viewPosition;
			m_location = location;
			m_insertionPoint = insertionPoint;
			m_seatWidth = seatWidth;
			m_seatThickness = seatThickness;
			m_verticalDepth = verticalDepth;
			m_length = length;
			m_verticalThickness = verticalThickness;
			m_beamFlangeThickness = beamFlangeThickness;
			m_boltDiameter = boltDiameter;
			m_boltSpaH = boltSpaH;
		}

		#region TConnectorTemplateDXF members

		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			X = m_viewPositions.TopViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityBottomView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityLateralView(out double X, out double Y)
		{
			X = m_viewPositions.LateralViewX;
			Y = m_viewPositions.LateralViewY;
		}

		protected override void GetDxfEccentricityFrontView(out double X, out double Y)
		{
			X = m_viewPositions.FrontViewX;
			Y = m_viewPositions.FrontViewY;
		}

		protected override void GetDxfEccentricityDetailingView(out double X, out double Y)
		{
			X = m_viewPositions.DetailingTopViewX - 35.0 * GlobalUnitSystem.Length.In;
			Y = m_viewPositions.DetailingTopViewY;
		}

		protected override string GetTopConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetLateralConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetFrontConnectorTitle()
		{
			return string.Empty;
		}

		protected override string GetBottomConnectorTitle()
		{
			return string.Empty;
		}

		protected override double GeConnectorVerticalEccentricity()
		{
			return 0.0;
		}

		protected override void DrawTopConnectorView()
		{
		}

		protected override void DrawTopCustomView()
		{
		}

		protected override void DrawTopDimension()
		{
		}

		protected override void DrawLateralConnectorView()
		{
			m_dxf.PushMatrix();

			try
			{
				// The insertion point is the lower left corner of the seat plate.
				m_dxf.Translate(m_insertionPoint.x, m_insertionPoint.y);

				m_dxf.PushMatrix();
				m_dxf.Translate(m_length / 2.0, m_seatThickness / 2.0);
				m_dxf.cdxfGeneralPlate(m_length, m_seatThickness);
				m_dxf.PopMatrix();

				// The stem hangs from the seat plate at the support face.
				m_dxf.PushMatrix();
				m_dxf.Translate(m_verticalThickness / 2.0, -m_verticalDepth / 2.0);
				m_dxf.cdxfGeneralPlate(m_verticalThickness, m_verticalDepth);
				m_dxf.PopMatrix();

				// One bolt through the seat plate and the beam flange, at mid length.
				m_dxf.Translate(m_length / 2.0, (m_seatThickness + m_beamFlangeThickness) / 2.0);
				m_dxf.Rotate(90);
				new TDxfBolted(m_dxf).dxfRectangularBolts(1, 0.0, m_boltDiameter, m_seatThickness + m_beamFlangeThickness);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		protected override void DrawLateralCustomView()
		{
		}

		protected override void DrawLateralDimension()
		{
		}

		protected override void DrawFrontConnectorView()
		{
			m_dxf.PushMatrix();

			try
			{
				// The front view uses only the y of the insertion point; x stays on the view axis.
				m_dxf.Translate(0, m_insertionPoint.y);

				m_dxf.PushMatrix();
				m_dxf.Translate(0, m_seatThickness / 2.0);
				m_dxf.cdxfGeneralPlate(m_seatWidth, m_seatThickness);
				m_dxf.PopMatrix();

				m_dxf.PushMatrix();
				m_dxf.Translate(0, -m_verticalDepth / 2.0);
				m_dxf.cdxfGeneralPlate(m_verticalThickness, m_verticalDepth);
				m_dxf.PopMatrix();

				// The two bolt lines are one gauge apart, centred on the beam axis.
				m_dxf.Translate(-m_boltSpaH / 2.0, (m_seatThickness + m_beamFlangeThickness) / 2.0);
				m_dxf.Rotate(90);
				new TDxfBolted(m_dxf).dxfRectangularBolts(2, -m_boltSpaH, m_boltDiameter, m_seatThickness + m_beamFlangeThickness);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		protected override void DrawFrontCustomView()
		{
		}

		protected override void DrawFrontDimension()
		{
			string description = PlateTools.BuildPlateDescription(m_length, m_seatWidth, m_seatThickness);

			m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(413), new xyz(m_seatWidth / 2.0, m_insertionPoint.y + m_seatThickness / 2.0),
				m_seatWidth / 2.0, -m_verticalDepth, OnDxfVariable, new int[1], new int[] { 54 }, description);
		}

		protected override void DrawDetailingConnectorView()
		{
		}

		protected override void DrawDetailingCustomView()
		{
		}

		protected override void DrawDetailingDimension()
		{
		}

		#endregion
	}
}
