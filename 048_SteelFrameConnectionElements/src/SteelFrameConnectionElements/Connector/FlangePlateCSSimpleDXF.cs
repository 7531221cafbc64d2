using System;
using Bentley.Structural.Units;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Definitions.Graphics;
using Math = System.Math;
using Text = SteelFrameConnectionElements.LanguageStrings.LanguageDXF;

namespace SteelFrameConnectionElements.Connector
{
	/// <summary>
	/// Draws the top, lateral and front views of a flange-plate column splice. Both ends are bolted
	/// by default; AssignWeldedInfo switches one end to a weld and AssignInnerPlate adds inner
	/// plates, so both must be called before any view is drawn.
	/// </summary>
	internal class FlangePlateCSSimpleDXF : TConnectorTemplateDXF
	{
		private readonly IDxf m_dxf;

		private readonly RViewPositionsDXF m_viewPositions;

		private readonly int m_location;

		private bool m_oneSideWelded;

		private readonly SimpleFlangePlateBoltedDrawingInfo m_flangePlate;

		private SimpleFlangePlateWeldsDrawingInfo m_welds;

		// the connected thicknesses are specified from left to right regardless of the orientation of the lateral view

		private readonly double m_leftBottomConnectedThickness;

		private readonly double m_rightBottomConnectedThickness;

		private readonly double m_leftTopConnectedThickness;

		private readonly double m_rightTopConnectedThickness;

		private readonly double m_topColumnDepth;

		private readonly double m_bottomColumnDepth;

		// inner plate data, if any

		private bool m_includeInnerPlate;

		private double m_innerPlateThickness;

		private double m_innerPlateWidth;

		private double m_innerPlateGap;

		/// <summary>
		/// Total plate length along the column. With both ends bolted it is two bolted lengths
		/// (Length 300 gives 600). With one end welded it is the bolted length plus the weld length
		/// (300 + 100 = 400).
		/// </summary>
		private double CompleteLength()
		{
			return m_oneSideWelded ? m_flangePlate.Length + m_welds.Length : 2.0 * m_flangePlate.Length;
		}

		/// <summary>
		/// Bolt grip: the flange plate plus the connected thickness, plus the inner plate when
		/// there is one. For example 20 + 15 + 10 = 45.
		/// </summary>
		private double BoltLength(double connectedThickness)
		{
			double regularPlates = m_flangePlate.Thickness + connectedThickness;

			return m_includeInnerPlate ? regularPlates + m_innerPlateThickness : regularPlates;
		}

		/// <summary>
		/// Half the difference in column depths, which is the step on each face between the two
		/// columns. For example depths 400 and 360 give 20. Adding it to the top thicknesses fills
		/// that step.
		/// </summary>
		private double DifferenceBetweenTopAndBottomDepths()
		{
			return (m_bottomColumnDepth - m_topColumnDepth) / 2.0;
		}

		/// <summary>
		/// With more than two bolt columns the group spacing separates the two halves; otherwise
		/// the ordinary transversal spacing does.
		/// </summary>
		private double BoltGroupTransversalSpacing()
		{
			return m_flangePlate.BoltCols > 2 ? m_flangePlate.GroupTransversalSpa : m_flangePlate.TransversalSpa;
		}

		/// <summary>
		/// The location offset keeps command IDs apart when several connectors are drawn in the
		/// same DXF.
		/// </summary>
		private int GetCompleteCommandID(int id)
		{
			return id + m_location;
		}

		/// <summary>
		/// Each bolted end carries BoltCols x BoltRows bolts. For example 4 x 3 gives 12 for one
		/// bolted end and 24 for two.
		/// </summary>
		private int TotalBolts()
		{
			return m_oneSideWelded ? m_flangePlate.BoltCols * m_flangePlate.BoltRows : 2 * m_flangePlate.BoltCols * m_flangePlate.BoltRows;
		}

		public FlangePlateCSSimpleDXF(IDxf dxf, RViewPositionsDXF viewPosition, int location, SimpleFlangePlateBoltedDrawingInfo flangePlate,
			double leftTopConnectedThickness, double rightTopConnectedThickness, double leftBottomConnectedThickness, double rightBottomConnectedThickness, double bottomColumnDepth, double topColumnDepth)
			: base(dxf)
		{
			m_dxf = dxf;
			m_viewPositions = viewPosition;
			m_location = location;
			m_flangePlate = flangePlate;
			m_leftBottomConnectedThickness = leftBottomConnectedThickness;
			m_rightBottomConnectedThickness = rightBottomConnectedThickness;
			m_leftTopConnectedThickness = leftTopConnectedThickness;
			m_rightTopConnectedThickness = rightTopConnectedThickness;
			m_bottomColumnDepth = bottomColumnDepth;
			m_topColumnDepth = topColumnDepth;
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
			// The detailing view is shifted 35 inches to the left, converted through the global
			// unit system.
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

		#region Top connector view

		private void DrawTopViewPlates(double leftTopConnectedThickness, double rightTopConnectedThickess)
		{
			// in the DXF view the columns are connected with flanp plates per se

			// outer plates first

			m_dxf.PushMatrix();
			try
			{
				// Centres the first plate on the outer face of one flange. The next translate
				// moves it by the full amount so the second plate lands on the opposite flange.
				m_dxf.Translate(0, (m_flangePlate.Thickness + m_bottomColumnDepth) / 2.0);

				m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);

				m_dxf.Translate(0, -m_flangePlate.Thickness - m_bottomColumnDepth);

				m_dxf.cdxfGeneralPlate(m_flangePlate.Width, m_flangePlate.Thickness);
			}
			finally
			{
				m_dxf.PopMatrix();
			}

			// then inner plates

			if (m_includeInnerPlate)
			{
				DrawTopViewInnerPlatePair(false, leftTopConnectedThickness);

				DrawTopViewInnerPlatePair(true, rightTopConnectedThickess);
			}
		}

		private void DrawTopViewBolts(double leftTopConnectedThickness, double rightTopConnectedThickess)
		{
			// there are two bolt groups that pinch the connected columns...

			// but if there is an inner plate then as a first step...
			if (m_includeInnerPlate)
			{
				// do it twice, left and right

				leftTopConnectedThickness = Math.Max(leftTopConnectedThickness, m_leftBottomConnectedThickness);

				// The thicker of the top and bottom values gives the longer grip, so the bolt
				// drawn reaches through both.
				rightTopConnectedThickess = Math.Max(rightTopConnectedThickess, m_rightBottomConnectedThickness); // top and bottom inner plates are identical in this case
			}

			// first group

			{
				// Both flanges carry bolts at the bolted end, so this flange is always drawn.
				m_dxf.PushMatrix();

				try
				{
					DrawTopBoltGroup(leftTopConnectedThickness);

					// Each call draws only half the columns, so the flip draws the other half on
					// the opposite side of the axis.
					m_dxf.FlipHorizontal();

					DrawTopBoltGroup(leftTopConnectedThickness);
				}
				finally
				{
					m_dxf.PopMatrix();
				}
			}

			// second group

			m_dxf.PushMatrix();

			try
			{
				// The vertical flip moves the group to the other flange.
				m_dxf.FlipVertical();

				DrawTopBoltGroup(rightTopConnectedThickess);

				m_dxf.FlipHorizontal();

				DrawTopBoltGroup(rightTopConnectedThickess);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		protected override void DrawTopConnectorView()
		{
			m_dxf.PushMatrix();

			try
			{
				m_dxf.Rotate(90.0); // just for simplicity

				DrawTopViewPlates(LeftTopConnectedThickness(), RightTopConnectedThickness());

				DrawTopViewBolts(LeftTopConnectedThickness(), RightTopConnectedThickness());
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		protected override void DrawTopCustomView()
		{
		}

		protected override void DrawTopDimension()
		{
			m_dxf.PushMatrix();

			try
			{
				m_dxf.Rotate(90.0); // just for simplicity

				// lets put it well below the bottom column flange (which is enough to address the flange plate)

				double delta = 5.0 * m_flangePlate.Thickness;

				// group

				int direction = m_flangePlate.BoltCols > 2 ? 201 : 2;

				// The dimension style depends on whether the group is split, meaning more than two
				// columns.
				m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(406), m_location, direction,
					new MathExtensions.XYZ.xyz(-m_flangePlate.GroupTransversalSpa / 2.0, -m_bottomColumnDepth / 2.0 - m_flangePlate.Thickness),
					new MathExtensions.XYZ.xyz(m_flangePlate.GroupTransversalSpa, 0), delta);

				// pitch

				if (m_flangePlate.BoltCols > 2)
				{
					// A pitch inside each half exists only when there are more than two columns.
					m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(405), m_location, 2,
						new MathExtensions.XYZ.xyz(-m_flangePlate.GroupTransversalSpa / 2.0, -m_bottomColumnDepth / 2.0 - m_flangePlate.Thickness),
						new MathExtensions.XYZ.xyz(-m_flangePlate.TransversalSpa, 0), -delta);
				}

				// end distance

				m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(407), m_location, 507,
					new MathExtensions.XYZ.xyz(-m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe, -m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness),
					new MathExtensions.XYZ.xyz(-m_flangePlate.TransversalLe, 0), delta);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		private void DrawTopBoltGroup(double connectedThickness)
		{
			m_dxf.PushMatrix();

			try
			{
				m_dxf.Translate(0, m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness / 2.0); // on top of the column flange

				// prepare for drawing the bolt group

				m_dxf.Rotate(90.0); // so that we work with a "right" orientation

				// Shifts by half of (plate thickness - grip) so the bolt runs from the outer plate
				// face inward through the connected parts.
				m_dxf.Translate((-BoltLength(connectedThickness) + m_flangePlate.Thickness) / 2.0, BoltGroupTransversalSpacing() / 2.0);

				// okay, now we can draw

				TDxfBolted bolting = new TDxfBolted(m_dxf);

				// Each half takes the rounded-up half of the columns. For example 5 columns draw 3
				// per side, which is 6 in the view.
				bolting.dxfRectangularBolts((int)Math.Ceiling(m_flangePlate.BoltCols / 2.0), m_flangePlate.TransversalSpa, m_flangePlate.Diameter, BoltLength(connectedThickness));
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		#region Inner plates

		private void DrawTopViewInnerPlatePair(bool mirrored, double connectedThickness)
		{
			m_dxf.PushMatrix();

			try
			{
				if (mirrored)
				{
					m_dxf.FlipVertical();
				}

				// The inner plate sits inside the flange, one connected thickness in from the
				// outer plate.
				m_dxf.Translate(0, m_bottomColumnDepth / 2.0 - connectedThickness - m_innerPlateThickness / 2.0);

				// The two inner plates are centred about the axis and separated by the gap. For
				// example width 100 and gap 20 put their centres at -60 and +60.
				m_dxf.Translate(-(m_innerPlateWidth + m_innerPlateGap) / 2.0, 0);

				m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);

				m_dxf.Translate((m_innerPlateWidth + m_innerPlateGap), 0);

				m_dxf.cdxfGeneralPlate(m_innerPlateWidth, m_innerPlateThickness);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		#endregion Inner plates

		#endregion Top connector view

		#region Lateral connector view

		private void DrawLateralSingleConnector(double topConnectedThickness, double botConnectedThickness, bool inverted)
		{
			m_dxf.PushMatrix();

			try
			{
				if (inverted)
				{
					m_dxf.FlipVertical();
					m_dxf.FlipHorizontal();
				}

				DrawLateralPlates(topConnectedThickness, botConnectedThickness, inverted);

				DrawLateralBolts(topConnectedThickness, botConnectedThickness);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		private void DrawLateralPlates(double topConnectedThickness, double botConnectedThickness, bool inverted)
		{
			m_dxf.PushMatrix();

			try
			{
				// The plate is drawn centred, so this offset makes it start at -Length. For
				// example a complete length of 600 spans -300..300, while a welded 400 is centred
				// at -100 and spans -300..100.
				m_dxf.Translate(CompleteLength() / 2.0 - m_flangePlate.Length, 0);

				m_dxf.cdxfGeneralPlate(CompleteLength(), m_flangePlate.Thickness);

				// draw inner plates if needed
				if (m_includeInnerPlate)
				{
					// here the orientation of the view counts

					double connectedThickness = topConnectedThickness; // other than usual here we count the top thickness

					if (!inverted) // but in inverted mode it is the bottom thickness
					{
						connectedThickness = botConnectedThickness;
					}

					// The inner plate is placed below the flange plate, offset by the connected
					// thickness.
					m_dxf.Translate(0, -m_flangePlate.Thickness / 2.0 - m_innerPlateThickness / 2.0 - connectedThickness);

					m_dxf.cdxfGeneralPlate(CompleteLength(), m_innerPlateThickness);
				}
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		private void DrawLateralBolts(double topConnectedThickness, double botConnectedThickness)
		{
			// there are two bolt groups that pinch the connected columns...

			// but if there is an inner plate then as a first step...
			if (m_includeInnerPlate)
			{
				// do it twice, top and bottom in this case

				topConnectedThickness = Math.Max(topConnectedThickness, botConnectedThickness);

				botConnectedThickness = topConnectedThickness; // both inner plates are the same
			}

			// upper group first (the bolting, we do not add inner plate thickness here)

			m_dxf.PushMatrix();

			try
			{
				// prepare the view first

				m_dxf.Rotate(90.0); // just for simplicity

				// The upper group starts one group spacing above the splice.
				m_dxf.Translate((-BoltLength(topConnectedThickness) + m_flangePlate.Thickness) / 2.0, m_flangePlate.GroupLongitudinalSpa); // up here

				// okay, now we can draw

				TDxfBolted bolting = new TDxfBolted(m_dxf);

				bolting.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter, BoltLength(topConnectedThickness));
			}
			finally
			{
				m_dxf.PopMatrix();
			}

			// then the bottom group

			if (!m_oneSideWelded)
			{
				m_dxf.PushMatrix();

				try
				{
					// prepare the view first

					m_dxf.Rotate(90.0); // just for simplicity

					// The lower group starts one end distance in from the far end of the plate.
					m_dxf.Translate((-BoltLength(botConnectedThickness) + m_flangePlate.Thickness) / 2.0,
						-m_flangePlate.Length + m_flangePlate.LongitudinalLe); // down here to looks good kind of symmetric

					// okay, now we can draw

					TDxfBolted bolting = new TDxfBolted(m_dxf);

					bolting.dxfRectangularBolts(m_flangePlate.BoltRows, m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter, BoltLength(botConnectedThickness));
				}
				finally
				{
					m_dxf.PopMatrix();
				}
			}
		}

		private double LeftTopConnectedThickness()
		{
			// The top column's thickness includes the depth step so its plates line up with those
			// of the bottom column.
			return m_leftTopConnectedThickness + DifferenceBetweenTopAndBottomDepths();
		}

		private double RightTopConnectedThickness()
		{
			return m_rightTopConnectedThickness + DifferenceBetweenTopAndBottomDepths();
		}

		protected override void DrawLateralConnectorView()
		{
			m_dxf.PushMatrix();

			try
			{
				m_dxf.Rotate(90.0); // just for simplicity

				m_dxf.Translate(0, m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness / 2.0); // on top of the column flange

				// The second connector is flipped both ways, so the order of its thicknesses is
				// reversed to keep left and right consistent.
				DrawLateralSingleConnector(m_leftBottomConnectedThickness, LeftTopConnectedThickness(), false);

				m_dxf.Translate(0, -m_bottomColumnDepth - m_flangePlate.Thickness);

				DrawLateralSingleConnector(RightTopConnectedThickness(), m_rightBottomConnectedThickness, true);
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
				m_dxf.Rotate(90.0); // just for simplicity

				// lets proceed with the bolt group information

				TDxfBoltedInfo boltInfo = new TDxfBoltedInfo(m_dxf, m_location)
				{
					OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeamTop
				};

				// The bolt count covers both ends, or only the bolted end when the other is
				// welded.
				boltInfo.Draw(24, new MathExtensions.XYZ.xyz(m_flangePlate.Length - m_flangePlate.LongitudinalLe, -m_bottomColumnDepth / 2.0),
					m_flangePlate.LongitudinalSpa, -m_flangePlate.LongitudinalSpa, TotalBolts());

				// and finish up with the leader information

				string description = PlateTools.BuildPlateDescription(CompleteLength(), m_flangePlate.Width, m_flangePlate.Thickness);

				m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(412), new MathExtensions.XYZ.xyz(0, m_bottomColumnDepth / 2.0 + m_flangePlate.Thickness),
					m_flangePlate.LongitudinalSpa, m_flangePlate.LongitudinalSpa, OnDxfVariable, new int[1], new int[1] { 54 }, description);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		private void PonDxfVariablesForInfoBoltBeamTop(object Sender, int BoltsCount)
		{
			// With no handler attached there is nothing to fill, so the variables are skipped.
			if (OnDxfVariable is null)
				return;

			OnDxfVariable(m_location, 6, BoltsCount.ToString() + Text.Bolts, string.Empty);
			OnDxfVariable(m_location, 511, Text.ConnectorHoleType, string.Empty);
			OnDxfVariable(m_location, 512, Text.DirectionSlot, string.Empty);
			OnDxfVariable(m_location, 7, Text.SupportHoleType, string.Empty);
			OnDxfVariable(m_location, 8, Text.DirectionSlot, string.Empty);
		}

		#endregion Lateral connector view

		#region Front connector view

		private void DrawFrontBoltGroup()
		{
			m_dxf.PushMatrix();

			try
			{
				// The origin is the first bolt of the group, one end distance in from the far
				// plate end.
				m_dxf.Translate(-m_flangePlate.Length + m_flangePlate.LongitudinalLe, BoltGroupTransversalSpacing() / 2.0); // this is the origin for the first bolt

				TDxfBolted bolts = new TDxfBolted(m_dxf);

				// As in the top view, each half holds the rounded-up half of the columns.
				bolts.dxfCircularBolts((int)Math.Ceiling(m_flangePlate.BoltCols / 2.0), m_flangePlate.BoltRows, m_flangePlate.TransversalSpa, m_flangePlate.LongitudinalSpa, m_flangePlate.Diameter);
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		private void DrawFrontViewBolts()
		{
			DrawFrontBoltGroup();

			// mirrored in vertical just one bolt group

			m_dxf.PushMatrix();

			try
			{
				// The flip draws the matching half on the other side of the axis.
				m_dxf.FlipVertical();

				DrawFrontBoltGroup();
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
				m_dxf.Rotate(-90.0); // just for simplicity

				DrawFrontPlates();

				DrawFrontBolts();
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		private void DrawFrontBolts()
		{
			DrawFrontViewBolts();

			// The mirrored end is bolted only when it is not welded.
			if (!m_oneSideWelded)
			{
				// in horizontal axis connected to the top column

				m_dxf.PushMatrix();

				try
				{
					m_dxf.FlipHorizontal();

					DrawFrontViewBolts();
				}
				finally
				{
					m_dxf.PopMatrix();
				}
			}
		}

		private void DrawFrontPlates()
		{
			m_dxf.PushMatrix();

			try
			{
				// Same placement as in the lateral view, so the plate spans from -Length.
				m_dxf.Translate(CompleteLength() / 2.0 - m_flangePlate.Length, 0);

				m_dxf.cdxfGeneralPlate(CompleteLength(), m_flangePlate.Width);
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
			m_dxf.PushMatrix();

			try
			{
				m_dxf.Rotate(-90.0); // just for simplicity

				// Offsets are scaled from the end distance so the dimensions clear the bolts.
				double delta = 2.0 * m_flangePlate.TransversalLe;

				// flange plate end

				m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(408), m_location, 506,
					new MathExtensions.XYZ.xyz(-m_flangePlate.Length, -m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe),
					new MathExtensions.XYZ.xyz(m_flangePlate.LongitudinalLe, 0), 1.5 * delta);

				// bolt group lateral end distance, conveniently located to indicate the end distance of the flange plate too

				m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(403), m_location, 1,
					new MathExtensions.XYZ.xyz(-m_flangePlate.Length + m_flangePlate.LongitudinalLe, m_flangePlate.Width / 2.0 - m_flangePlate.TransversalLe),
					new MathExtensions.XYZ.xyz(m_flangePlate.LongitudinalSpa, 0), -1.5 * delta);

				// group pitch is from the bolt groups axis to the outer shear plane in case of the double lap joint; one bolt group in the case of
				// single lap joint

				MathExtensions.XYZ.xyz boltGroupDimOrigin = new MathExtensions.XYZ.xyz(m_flangePlate.GroupLongitudinalSpa, 0);

				// With two bolted ends the dimension spans both groups, so its length is doubled.
				if (!m_oneSideWelded)
				{
					boltGroupDimOrigin = new MathExtensions.XYZ.xyz(2.0 * m_flangePlate.GroupLongitudinalSpa, 0);
				}

				m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(404), m_location, 200,
					new MathExtensions.XYZ.xyz(-m_flangePlate.GroupLongitudinalSpa, -m_flangePlate.Width / 2.0 + m_flangePlate.TransversalLe), boltGroupDimOrigin, delta);

				// welded side: weld length and weld symbol

				if (m_oneSideWelded)
				{
					m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(411), m_location, 515,
						new MathExtensions.XYZ.xyz(0, m_flangePlate.Width / 2.0 - m_flangePlate.TransversalLe),
						new MathExtensions.XYZ.xyz(m_welds.Length, 0), -delta);

					TDxfWelded welded = new TDxfWelded(m_dxf, 4, OnDxfVariable);

					// The leader starts at mid-weld on the plate edge and ends one plate width
					// beyond it.
					MathExtensions.XYZ.xyz[] insertionPoints =
					{
						new MathExtensions.XYZ.xyz(m_welds.Length / 2.0, -m_flangePlate.Width / 2.0),
						new MathExtensions.XYZ.xyz(m_welds.Length, -m_flangePlate.Width)
					};

					welded.dxfWeldFilletWithLeader(insertionPoints, m_location, 514);
				}
			}
			finally
			{
				m_dxf.PopMatrix();
			}
		}

		#endregion Front connector view

		#region Detailing connector view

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

		#endregion TConnectorTemplateDXF members

		public void AssignWeldedInfo(SimpleFlangePlateWeldsDrawingInfo welds)
		{
			m_oneSideWelded = true; // well, the other side is given for sure in case we get here...

			m_welds = welds;
		}

		/// <summary>
		/// Only sets data. It has to be called before drawing, because every view reads
		/// m_includeInnerPlate at draw time.
		/// </summary>
		public void AssignInnerPlate(double thickness, double width, double gap)
		{
			m_includeInnerPlate = true;

			m_innerPlateThickness = thickness;

			m_innerPlateWidth = width;

			m_innerPlateGap = gap;
		}
	}
}
