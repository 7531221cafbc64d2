/*
 * Draws a column end plate connection into a DXF in top, lateral and front views, each with its
 * bolts and its dimensions or notes, through overrides of the TConnectorTemplateDXF hooks. Every
 * view and dimension routine wraps its drawing in PushMatrix/PopMatrix, so translations, rotations
 * and flips never carry over to the next routine. The geometry branches on IsMemberRectangular. A
 * rectangular HSS column gets bolts in straight lines on two or four sides. Any other shape gets a
 * circular array of bolts on a circle of diameter Length - 2*LeH. Dimension and note calls pass
 * m_onDxfVariable together with m_location and a numeric code, so the text they show comes from
 * that callback.
 */
using System;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using DxfDrawing;
using math = System.Math;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// Holds all drawing inputs in readonly fields set once by the constructor; nothing here
	/// changes them afterwards.
	/// </summary>
	internal class EndPlateCSDXF : TConnectorTemplateDXF
	{
		#region Fields and Properties

		private readonly IDxf m_dxf;
		private readonly PlateInfo m_plateInfo;
		private readonly BoltInfo m_boltInfo;
		private readonly RViewPositionsDXF m_viewPositions;
		private readonly TOnDxfVariable m_onDxfVariable;

		/// <summary>
		/// Passed unchanged to every dimension, weld note, bolt note and variable callback.
		/// </summary>
		private readonly int m_location;
		private readonly Section m_columnSection;
		private readonly string m_plateDescription;
		/// <summary>
		/// The constructor overwrites this from SameValuesForBoltSpacing. When it is false and
		/// bolts run on four sides, DrawTopDimension adds a vertical spacing dimension.
		/// </summary>
		private readonly bool m_hasSameDistanceBothDirections = true;

		#endregion

		#region Methods

		public EndPlateCSDXF(
			IDxf Dxf,
			RViewPositionsDXF viewPositions,
			Section ColumnSection,
			PlateInfo PlateInfo,
			BoltInfo BoltInfo,
			string PlateDescription,
			int Location,
			TOnDxfVariable OnDxfVariable,
			bool SameValuesForBoltSpacing) : base(Dxf)
		{
			this.m_dxf = Dxf;
			this.m_viewPositions = viewPositions;
			this.m_columnSection = ColumnSection;
			this.m_plateDescription = PlateDescription;
			this.m_plateInfo = PlateInfo;
			this.m_boltInfo = BoltInfo;
			this.m_location = Location;
			this.m_onDxfVariable = OnDxfVariable;
			this.m_hasSameDistanceBothDirections = SameValuesForBoltSpacing;
		}

		/// <summary>
		/// For a rectangular column, draws two lines of Cols bolts spaced SpaH, the lines Width +
		/// 2*DistanceToColumn apart, after moving the origin to the first bolt. Example: Cols=3,
		/// SpaH=100, Width=200, DistanceToColumn=50 gives a shift of -100 and bolt lines at y=-150
		/// and y=+150 when bolts are on four sides.
		/// </summary>
		private void DrawTopBoltsView()
		{
			if (IsMemberRectangular())
			{
				this.m_dxf.PushMatrix();
				try
				{
					TDxfBolted dxfDrawer = new TDxfBolted(this.m_dxf);
					this.m_dxf.Translate(
					-(m_boltInfo.BoltOnFourSides ? (m_boltInfo.Cols - 1) * m_boltInfo.SpaH / 2 : m_plateInfo.Length / 2 - m_plateInfo.LeH),
					m_boltInfo.BoltOnFourSides ? -(m_columnSection.Width + 2 * m_plateInfo.DistanceToColumn) / 2 : -(m_plateInfo.Width / 2 - m_plateInfo.LeV));
					dxfDrawer.dxfCircularBolts(
					2,
					m_boltInfo.Cols,
					m_columnSection.Width + 2 * m_plateInfo.DistanceToColumn,
					m_boltInfo.SpaH,
					m_boltInfo.Diameter);
				}
				finally
				{
					this.m_dxf.PopMatrix();
				}

				// Adds two columns of Rows bolts at x = ±(Depth/2 + DistanceToColumn), centred
				// vertically by half of (Rows-1)*SpaV.
				if (m_boltInfo.BoltOnFourSides)
				{
					this.m_dxf.PushMatrix();
					try
					{
						TDxfBolted dxfDrawer = new TDxfBolted(this.m_dxf);
						this.m_dxf.Translate(-(m_columnSection.Depth / 2 + m_plateInfo.DistanceToColumn), -((m_boltInfo.Rows - 1) * m_boltInfo.SpaV) / 2);
						dxfDrawer.dxfCircularBolts(m_boltInfo.Rows, 2, m_boltInfo.SpaV, m_columnSection.Depth + 2 * m_plateInfo.DistanceToColumn, m_boltInfo.Diameter);
					}
					finally
					{
						this.m_dxf.PopMatrix();
					}
				}
			}
			else
			{
				// Any non-rectangular section draws its bolts as one circular array on the bolt
				// circle.
				TDxfBolted dxfDrawer = new TDxfBolted(this.m_dxf);
				dxfDrawer.dxfCircularArrayBolts(m_boltInfo.BoltsNumberForCircularArray, GetBoltCircularArrayDiameter(), m_boltInfo.Diameter);
			}
		}

		/// <summary>
		/// Draws the plate outline: a Length by Width rectangle for a rectangular column, otherwise
		/// a circle sized from Length.
		/// </summary>
		private void DrawTopPlateView()
		{
			this.m_dxf.PushMatrix();

			if (IsMemberRectangular())
			{
				this.m_dxf.cdxfGeneralPlate(m_plateInfo.Length, m_plateInfo.Width, 0, false);
			}
			else
			{
				this.m_dxf.DrawingToolsCircle(this.m_plateInfo.Length);
			}

			this.m_dxf.PopMatrix();
		}

		private void DrawPlateInfo()
		{
			this.m_dxf.PushMatrix();

			try
			{
				// Pushes attributes so the justification, direction and colour set below are
				// restored for later text.
				this.m_dxf.PushAttrib();

				try
				{
					this.m_dxf.TextJustify(HorizontalTextAlignment.Center, VerticalTextAlignment.Bottom);
					this.m_dxf.TextDirection(EStackedTextDirection.Upwards);
					this.m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
					this.m_dxf.cdxfLeaderHyphen(5, PlateInfoStartPoint(), PlateInfoDistanceX(), PlateInfoDistanceY(), this.m_onDxfVariable, new int[] { 0 }, new int[] { 54 }, m_plateDescription);
				}
				finally
				{
					this.m_dxf.PopAttrib();
				}
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		private xyz PlateInfoStartPoint()
		{
			if (IsMemberRectangular())
			{
				// Anchors the plate leader at the plate's lower-right corner.
				return new xyz(m_plateInfo.Length / 2, -m_plateInfo.Width / 2);
			}
			else
			{
				// For a circular plate the anchor lies on the outline at -45 degrees;
				// Length=Width=300 gives about (106.07, -106.07).
				return new xyz(m_plateInfo.Length / 2 * math.Cos(math.PI / 4), -m_plateInfo.Width / 2 * math.Sin(math.PI / 4));
			}
		}

		/// <summary>
		/// Leader offsets scale with the column width, so the note moves outward with larger
		/// sections.
		/// </summary>
		private double PlateInfoDistanceX()
		{
			return m_columnSection.Width / 2 - m_plateInfo.LeH;
		}

		private double PlateInfoDistanceY()
		{
			return -m_columnSection.Width / 2;
		}

		private void DrawWeldInfo()
		{
			this.m_dxf.PushMatrix();

			try
			{
				DrawCompoundDXF drawWeldDxf = new DrawCompoundDXF(this.m_dxf, this.m_onDxfVariable);
				drawWeldDxf.dxfWeldFilletBasic(WeldInfoPoints(), m_location, 37, 4);
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// First point is on the column face at x=Depth/2; second is where the weld note is placed,
		/// offset by half the plate length and half the column width.
		/// </summary>
		private xyz[] WeldInfoPoints()
		{
			return new xyz[]
			{
				new xyz(m_columnSection.Depth / 2, 0),
				new xyz(m_plateInfo.Length / 2 + m_columnSection.Width / 2 - m_plateInfo.LeH, m_columnSection.Width / 2)
			};
		}

		private void DrawBoltInfo()
		{
			this.m_dxf.PushMatrix();

			try
			{
				// The bolt count passed to Draw must match the bolts drawn in the top view: the
				// circular count, or 2*Cols plus 2*Rows on four sides. Example: Cols=3, Rows=2,
				// four sides gives 10.
				new TDxfBoltedInfo(this.m_dxf, this.m_location)
				{
					OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBolt)
				}.Draw(
					23,
					BoltInfoStartPoint(),
					BoltInfoDistanceX(),
					BoltInfoDistanceY(),
					!IsMemberRectangular() ? m_boltInfo.BoltsNumberForCircularArray : 2 * m_boltInfo.Cols + (m_boltInfo.BoltOnFourSides ? 2 * m_boltInfo.Rows : 0)
				   );
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		private xyz BoltInfoStartPoint()
		{
			if (IsMemberRectangular())
			{
				// Starts the bolt leader at the corner bolt set back LeH and LeV from the plate
				// edges; the circular case uses the bolt circle on the x axis.
				return new xyz(m_plateInfo.Length / 2 - m_plateInfo.LeH, m_plateInfo.Width / 2 - m_plateInfo.LeV);
			}
			else
			{
				return new xyz(m_plateInfo.Length / 2 - m_plateInfo.LeH, 0);
			}
		}

		private double BoltInfoDistanceX()
		{
			return m_columnSection.Width / 2;
		}

		private double BoltInfoDistanceY()
		{
			return m_columnSection.Width / 4;
		}

		/// <summary>
		/// Ignores both arguments and, when a callback exists, sends the bolt, hole type and slot
		/// direction labels for this location under their codes.
		/// </summary>
		private void PonDxfVariablesForInfoBolt(Object Sender, int BoltsCount)
		{
			if (m_onDxfVariable == null)
			{
				return;
			}

			m_onDxfVariable(m_location, 30, LanguageDXF.Bolts, String.Empty);
			m_onDxfVariable(m_location, 33, LanguageDXF.ConnectorHoleType, String.Empty);
			m_onDxfVariable(m_location, 34, LanguageDXF.DirectionSlot, String.Empty);
		}

		protected override void DrawTopConnectorView()
		{
			this.m_dxf.PushMatrix();

			try
			{
				DrawTopPlateView();
				DrawTopBoltsView();
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		protected override void DrawTopDimension()
		{
			this.m_dxf.PushMatrix();

			try
			{
				// Notes are drawn first, then spacing dimensions; each note routine restores the
				// matrix itself.
				DrawBoltInfo();
				DrawWeldInfo();
				DrawPlateInfo();

				//vertical
				if (m_boltInfo.BoltOnFourSides && !m_hasSameDistanceBothDirections)
				{
					// Vertical spacing dimension starts at the lowest bolt of the left bolt column
					// and steps SpaV upward, offset left by LeH plus a third of the larger section
					// size.
					this.m_dxf.dxfConnectionDim(
					this.m_onDxfVariable,
					163,
				   this.m_location,
				   26,
				   new xyz(-m_columnSection.Depth / 2.0 - m_plateInfo.DistanceToColumn, -m_boltInfo.SpaV / 2.0 * (m_boltInfo.Rows - 1)),
				   new xyz(0, m_boltInfo.SpaV),
				   -m_plateInfo.LeH - GetVerticalSizeForDims() / 3);
				}

				//horizontal
				this.m_dxf.dxfConnectionDim(
					this.m_onDxfVariable,
					160,
				   this.m_location,
				   25,
				   new xyz(-m_boltInfo.SpaH / 2.0 * (m_boltInfo.Cols - 1), -m_columnSection.Width / 2.0 - m_plateInfo.DistanceToColumn),
				   new xyz(m_boltInfo.SpaH, 0),
				   m_plateInfo.LeV + GetVerticalSizeForDims() / 4);
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		private void DrawLateralBoltsView()
		{
			if (IsMemberRectangular())
			{
				this.m_dxf.PushMatrix();

				try
				{
					TDxfBolted dxfDrawer = new TDxfBolted(this.m_dxf);
					// Rotating 90 degrees makes each bolt a rectangle 2*Thickness long, spanning
					// both plates drawn by DrawLateralPlateView.
					this.m_dxf.Translate(m_boltInfo.BoltOnFourSides ? (m_boltInfo.Cols - 1) * m_boltInfo.SpaH / 2 : m_plateInfo.Length / 2 - m_plateInfo.LeH, 0);
					this.m_dxf.Rotate(90);
					dxfDrawer.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.SpaH, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
					if (m_boltInfo.BoltOnFourSides)
					{
						// The translate runs after the rotation, so it acts in the rotated frame
						// and moves to the far pair of bolts Depth + 2*DistanceToColumn apart.
						this.m_dxf.Translate(0, (m_boltInfo.Cols - 1) * m_boltInfo.SpaH / 2 - (m_columnSection.Depth / 2 + m_plateInfo.DistanceToColumn));
						dxfDrawer.dxfRectangularBolts(2, m_columnSection.Depth + 2 * m_plateInfo.DistanceToColumn, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
					}
				}
				finally
				{
					this.m_dxf.PopMatrix();
				}
			}
			else
			{
				// Projects the circular array onto the side view: only bolts at angles up to pi,
				// within MathEx tolerance, are drawn, at x = r*cos(angle). Example: 8 bolts gives
				// angles 0 to 180 in 45-degree steps and x = r, 0.707r, 0, -0.707r, -r.
				for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; ++i)
				{
					double gamma = 2.0 * math.PI / m_boltInfo.BoltsNumberForCircularArray;

					if (!MathEx.IsGreaterThan(i * gamma, math.PI))
					{
						this.m_dxf.PushMatrix();

						try
						{
							this.m_dxf.Translate(GetBoltCircularArrayDiameter() / 2 * math.Cos(i * gamma), 0);
							this.m_dxf.Rotate(90);
							TDxfBolted dxfDrawer = new TDxfBolted(this.m_dxf);
							dxfDrawer.dxfRectangularBolts(1, 0, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
						}
						finally
						{
							this.m_dxf.PopMatrix();
						}
					}
				}
			}
		}

		/// <summary>
		/// Draws two Length by Thickness plates, one above and one below y=0, so the plates meet on
		/// the axis.
		/// </summary>
		private void DrawLateralPlateView()
		{
			this.m_dxf.PushMatrix();
			this.m_dxf.Translate(0, m_plateInfo.Thickness / 2);
			this.m_dxf.cdxfGeneralPlate(this.m_plateInfo.Length, m_plateInfo.Thickness, 0, false);
			this.m_dxf.PopMatrix();

			this.m_dxf.PushMatrix();
			this.m_dxf.Translate(0, -m_plateInfo.Thickness / 2);
			this.m_dxf.cdxfGeneralPlate(this.m_plateInfo.Length, m_plateInfo.Thickness, 0, false);
			this.m_dxf.PopMatrix();
		}

		protected override void DrawLateralConnectorView()
		{
			this.m_dxf.PushMatrix();

			try
			{
				DrawLateralPlateView();
				DrawLateralBoltsView();
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		protected override void DrawLateralDimension()
		{
			this.m_dxf.PushMatrix();

			try
			{
				// Draws the edge distance on one side, then mirrors the frame and draws it again
				// for the opposite edge; the outer PopMatrix undoes the flip.
				DrawLateralDimensionLeH();

				this.m_dxf.FlipHorizontal();
				DrawLateralDimensionLeH();
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		/// <summary>
		/// Measures LeH from the outer bolt line toward the plate edge, placed below both plates at
		/// -2*Thickness.
		/// </summary>
		private void DrawLateralDimensionLeH()
		{
			this.m_dxf.dxfConnectionDim(
					this.m_onDxfVariable,
					175,
				   this.m_location,
				   29,
				   new xyz(-m_plateInfo.Length / 2 + m_plateInfo.LeH, -2 * m_plateInfo.Thickness),
				   new xyz(-m_plateInfo.LeH, 0, -2 * m_plateInfo.Thickness),
				   -GetVerticalSizeForDims() / 6
				  );
		}

		private void DrawFrontBoltsView()
		{
			this.m_dxf.PushMatrix();

			TDxfBolted dxfDrawer = new TDxfBolted(this.m_dxf);
			if (IsMemberRectangular())
			{

				// Moves to the outer bolt line and rotates so bolts again span both plates; a
				// rectangular column draws two bolts RowsSeparation apart.
				this.m_dxf.Translate(m_boltInfo.BoltOnFourSides ? m_columnSection.Width / 2 + m_plateInfo.DistanceToColumn : m_plateInfo.Width / 2 - m_plateInfo.LeV, 0);
				this.m_dxf.Rotate(90);
				dxfDrawer.dxfRectangularBolts(2, m_boltInfo.RowsSeparation, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
				if (m_boltInfo.BoltOnFourSides)
				{
					// Two translates in the rotated frame: first to the column side line, then
					// back by half of (Rows-1)*SpaV to centre the Rows bolts.
					this.m_dxf.Translate(0, m_columnSection.Width / 2 + m_plateInfo.DistanceToColumn);
					this.m_dxf.Translate(0, -((m_boltInfo.Rows - 1) * m_boltInfo.SpaV) / 2);
					dxfDrawer.dxfRectangularBolts(m_boltInfo.Rows, m_boltInfo.SpaV, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
				}
			}
			else
			{
				for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; ++i)
				{
					double gamma = 2.0 * math.PI / m_boltInfo.BoltsNumberForCircularArray;

					// Keeps only bolts whose angle is at most pi/2 or at least 3pi/2, and places
					// them at x = r*sin(angle). Example: 8 bolts draws angles 0, 45, 90, 270 and
					// 315, at x = 0, 0.707r, r, -r and -0.707r.
					if (!MathEx.IsGreaterThan(i * gamma, math.PI / 2) || !MathEx.IsLessThan(i * gamma, 3 * math.PI / 2))
					{
						this.m_dxf.PushMatrix();

						this.m_dxf.Translate(GetBoltCircularArrayDiameter() / 2 * math.Sin(i * gamma), 0);
						this.m_dxf.Rotate(90);
						dxfDrawer.dxfRectangularBolts(1, 0, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);

						this.m_dxf.PopMatrix();
					}
				}
			}
			this.m_dxf.PopMatrix();
		}

		/// <summary>
		/// Same two-plate stack as the lateral view, but with the plate Width as length.
		/// </summary>
		private void DrawFrontPlateView()
		{
			this.m_dxf.PushMatrix();

			try
			{
				this.m_dxf.Translate(0, m_plateInfo.Thickness / 2);
				this.m_dxf.cdxfGeneralPlate(m_plateInfo.Width, m_plateInfo.Thickness, 0, false);
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}

			this.m_dxf.PushMatrix();

			try
			{
				this.m_dxf.Translate(0, -m_plateInfo.Thickness / 2);
				this.m_dxf.cdxfGeneralPlate(m_plateInfo.Width, m_plateInfo.Thickness, 0, false);
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		protected override void DrawFrontConnectorView()
		{
			this.m_dxf.PushMatrix();

			try
			{
				DrawFrontPlateView();
				DrawFrontBoltsView();
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		protected override void DrawFrontDimension()
		{
			this.m_dxf.PushMatrix();

			try
			{
				// Edge distance LeV, offset a sixth of the larger section size.
				this.m_dxf.dxfConnectionDim(
					this.m_onDxfVariable,
					175,
				   this.m_location,
				   28,
				   FrontLevDimStartingPoint(),
				   FrontLevDimEndPoint(),
				   -GetVerticalSizeForDims() / 6
				  );

				// Gap from column face to bolts, offset a third of the larger section size so it
				// sits beyond the LeV dimension.
				this.m_dxf.dxfConnectionDim(
					this.m_onDxfVariable,
					176,
				   this.m_location,
				   39,
				   FrontPufDimStartingPoint(),
				   FrontPufDimEndPoint(),
				   -GetVerticalSizeForDims() / 3
				  );
			}
			finally
			{
				this.m_dxf.PopMatrix();
			}
		}

		private xyz FrontLevDimStartingPoint()
		{
			// Start is the outer bolt line; the paired point carries -LeV back toward the plate
			// edge.
			return new xyz(-m_plateInfo.Width / 2 + m_plateInfo.LeV, 0);
		}

		private xyz FrontLevDimEndPoint()
		{
			return new xyz(-m_plateInfo.LeV, 0);
		}

		private xyz FrontPufDimStartingPoint()
		{
			// Start is the column face; the paired point carries -DistanceToColumn outward to the
			// bolts.
			return new xyz(-m_columnSection.Width / 2, 0);
		}

		private xyz FrontPufDimEndPoint()
		{
			return new xyz(-m_plateInfo.DistanceToColumn, 0);
		}

		/// <summary>
		/// Only HSS_RECT counts as rectangular; every other shape takes the circular branches.
		/// </summary>
		private bool IsMemberRectangular()
		{
			return (m_columnSection.Shape == SectionShapes.HSS_RECT);
		}

		/// <summary>
		/// Example: Length=300, LeH=50 gives a bolt circle diameter of 200.
		/// </summary>
		private Double GetBoltCircularArrayDiameter()
		{
			return m_plateInfo.Length - 2 * m_plateInfo.LeH;
		}

		/// <summary>
		/// Scales dimension offsets to the larger section size so the dimension lines sit at a
		/// distance proportional to the column size.
		/// </summary>
		private double GetVerticalSizeForDims()
		{
			return math.Max(m_columnSection.Depth, m_columnSection.Width);
		}

		/// <summary>
		/// No custom or detailing geometry is drawn for this connector.
		/// </summary>
		protected override void DrawTopCustomView()
		{
		}

		protected override void DrawLateralCustomView()
		{
		}

		protected override void DrawFrontCustomView()
		{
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

		/// <summary>
		/// The connector adds no vertical eccentricity.
		/// </summary>
		protected override double GeConnectorVerticalEccentricity()
		{
			return 0;
		}

		/// <summary>
		/// View origins come directly from the supplied positions, with no offset added here.
		/// </summary>
		protected override void GetDxfEccentricityFrontView(out Double X, out Double Y)
		{
			X = this.m_viewPositions.FrontViewX;
			Y = this.m_viewPositions.FrontViewY;
		}

		protected override void GetDxfEccentricityLateralView(out Double X, out Double Y)
		{
			X = this.m_viewPositions.LateralViewX;
			Y = this.m_viewPositions.LateralViewY;
		}

		protected override void GetDxfEccentricityTopView(out Double X, out Double Y)
		{
			X = this.m_viewPositions.TopViewX;
			Y = this.m_viewPositions.TopViewY;
		}

		/// <summary>
		/// All three view titles are empty.
		/// </summary>
		protected override string GetFrontConnectorTitle()
		{
			return String.Empty;
		}

		protected override string GetLateralConnectorTitle()
		{
			return String.Empty;
		}

		protected override string GetTopConnectorTitle()
		{
			return String.Empty;
		}

		#endregion
	}
}
