/*
 * Draws the seat stiffener plate of a seated connection into the DXF. The lateral view shows a
 * length by depth plate placed at the insertion point, with two fillet weld leaders. The front
 * view shows its thickness by depth edge, with a leader carrying the plate description. Top and
 * detailing views draw nothing. Each drawing method pushes the DXF matrix and pops it in a finally
 * block, so the transforms it applies never reach the next view.
 */
using System;
using Bentley.Structural.Units;

using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Graphics;
using Math = System.Math;
using Text = SteelFrameConnectionElements.LanguageStrings.LanguageDXF;

namespace SteelFrameConnectionElements.Connector
{
	internal class SeatStiffenerDXF : TConnectorTemplateDXF
	{
		private readonly IDxf m_dxf;

		private readonly RViewPositionsDXF m_viewPositions;

		private readonly int m_location;

		/// <summary>
		/// Both x and y are used in the lateral view; the front view uses only y, so that edge view
		/// stays at x = 0.
		/// </summary>
		private readonly xyz m_insertionPoint;

		private readonly double m_depth;

		private readonly double m_length;

		private readonly double m_thickness;

		/// <summary>
		/// Adds the location to a base id, for example 412 at location 1000 gives 1412.
		/// </summary>
		private int GetCompleteCommandID(int id)
		{
			return id + m_location;
		}

		public SeatStiffenerDXF(IDxf dxf, RViewPositionsDXF viewPosition, int location, xyz insertionPoint, double depth, double length, double thickness)
			: base(dxf)
		{
			m_dxf = dxf;
			m_viewPositions = viewPosition;
			m_location = location;
			m_insertionPoint = insertionPoint;
			m_depth = depth;
			m_length = length;
			m_thickness = thickness;
		}

		#region TConnectorTemplateDXF members

		protected override void GetDxfEccentricityTopView(out double X, out double Y)
		{
			X = m_viewPositions.TopViewX;
			Y = m_viewPositions.TopViewY;
		}

		protected override void GetDxfEccentricityBottomView(out double X, out double Y)
		{
			// The bottom view pairs the front view's X with the top view's Y.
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
			// Moves the detailing view left by 35 inches, converted through the global unit
			// system.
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
				// The insertion point shift comes first, so the half-size offsets below are
				// measured from it.
				m_dxf.Translate(m_insertionPoint.x, m_insertionPoint.y);

				// translate to the upper left corner of the plate

				m_dxf.Translate(m_length / 2.0, -m_depth / 2.0);

				m_dxf.cdxfGeneralPlate(m_length, m_depth);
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
			m_dxf.PushMatrix();

			try
			{
				m_dxf.Translate(m_insertionPoint.x, m_insertionPoint.y);

				// weld first: fillet, to offshore, well greater than the actual horizontal size given the slope of the plate

				TDxfWelded welded = new TDxfWelded(m_dxf, 1, OnDxfVariable);

				// Weld leader points scale with the plate, for example length 8 gives x = 6 and x
				// = 10, the second point one depth below.
				xyz[] insertionPoints = { new xyz(m_length * 0.75, 0.0), new xyz(m_length * 1.25, -m_depth) };

				welded.dxfWeldFilletWithLeader(insertionPoints, m_location, 3000);

				// lets continue with the leader information

				welded = new TDxfWelded(m_dxf, 1, OnDxfVariable);
				
				// A new TDxfWelded is built for the second leader, which starts three quarters of
				// the depth down the left edge.
				insertionPoints = new xyz[] { new xyz(0.0, -m_depth * 0.75), new xyz(m_length / 2.0, -m_depth * 1.5) };

				welded.dxfWeldFilletWithLeader(insertionPoints, m_location, 37);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		protected override void DrawFrontConnectorView()
		{
			m_dxf.PushMatrix();

			try
			{
				// Only the vertical insertion coordinate applies here, matching the x-free leader
				// in DrawFrontDimension.
				m_dxf.Translate(0, m_insertionPoint.y);

				// translate to the upper left corner of the plate

				m_dxf.Translate(0, -m_depth / 2.0);

				m_dxf.cdxfGeneralPlate(m_thickness, m_depth);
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
			// information for welded in seated connections

			string description = PlateTools.BuildPlateDescription(m_length, m_depth, m_thickness);

			// Anchors the leader half the depth below the insertion y, with the description built
			// from length, depth and thickness; new int[1] passes one zero entry.
			m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412), new xyz(0.0, m_insertionPoint.y - m_depth / 2.0),
				m_depth, m_depth / 2.0, OnDxfVariable, new int[1], new int[] { 54 }, description);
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
