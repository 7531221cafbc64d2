/*
 * Adapts base plate analysis results to a callback-driven plate drawer. UpdateAnalysisData stores
 * the values and rebuilds an analysis data object from the loads, anchors and base plate curves.
 * Draw then wires the private callbacks into the plate drawer, which pulls counts, points, values
 * and limits through them and finally calls back to overlay the column and stiffeners. Every
 * callback answers zero or empty while no valid data exists, so drawing before a valid update
 * shows nothing. For the minor axis, section values are read at quarter-turned coordinates, and
 * stressed points can be turned back when RotateValuesForMinorAxis is set.
 */
using System;
using General.Core;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using DxfDrawing;

using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;

using Vertex = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._2D
{
	/// <summary>
	/// Feeds BasePlateAnalysisDrawer through callbacks: geometry and values come from the analysis
	/// data built on the latest valid update, and column and stiffener outlines are added on top.
	/// </summary>
	public class TBasePlateStressDrawer
	{
		readonly IDxfGraphicsDrawer mDrawer;

		TAnalysisData FData;
		TBasePlateAnalysisResults FAnalysisResults;
		/// <summary>
		/// Last values passed to UpdateAnalysisData; the overlay and the minor-axis handling read
		/// the column section, stiffeners and axis from here.
		/// </summary>
		RValues mValues;
		/// <summary>
		/// Defaults to false, so stressed points are returned in the analysis frame unless the
		/// property is set.
		/// </summary>
		bool m_rotateValuesForMinorAxis;

		readonly BasePlateAnalysisDrawer mBasePlateDrawer;

		/// <summary>
		/// Smallest x of a column border, starting from 0, so the result is never above 0: a border
		/// spanning x 10 to 50 gives 0.
		/// </summary>
		double GetXmin(int Border)
		{
			double Result = 0;
			Vertex[] Border_0 = mValues.ColumnSection.Border[Border];
			for (int i = 0; i <= Border_0.Length - 1; i++)
			{
				Result = Math.Min(Border_0[i].x, Result);
			}
			return Result;
		}

		/// <summary>
		/// Largest x of a column border, starting from 0, so the result is never below 0.
		/// </summary>
		double GetXmax(int Border)
		{
			double Result = 0;
			Vertex[] Border_0 = mValues.ColumnSection.Border[Border];
			for (int i = 0; i <= Border_0.Length - 1; i++)
			{
				Result = Math.Max(Border_0[i].x, Result);
			}
			return Result;
		}

		/// <summary>
		/// Double channel sections take the left edge from border 1 and the right edge from border 0;
		/// other shapes not listed give 0.
		/// </summary>
		double GetSectionWidth()
		{
			Vertex[][] border = mValues.ColumnSection.Border;
			double Result = 0;
			switch (mValues.ColumnSection.Shape)
			{
				case ConnectionDesignFramework.Database.SectionShapes.I:
				case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
				case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
				case ConnectionDesignFramework.Database.SectionShapes.L:
					Result = GetXmax(0) - GetXmin(0);
					break;
				case ConnectionDesignFramework.Database.SectionShapes.I2C:
					Result = GetXmax(0) - GetXmin(1);
					break;
			}
			return Result;
		}

		public TBasePlateStressDrawer(IDxfGraphicsDrawer Drawer): base()
		{
			mDrawer = Drawer;
			mValues = default(RValues);
			mBasePlateDrawer = new BasePlateAnalysisDrawer(mDrawer);
		}

		/// <summary>
		/// Replaces the stored values and rebuilds the analysis data from them.
		/// </summary>
		public void UpdateAnalysisData(RValues Values)
		{
			mValues = Values;
			this.Update(mValues);
		}


		/// <summary>
		/// Update sets both objects together, so this is false before the first valid update and
		/// after an invalid one.
		/// </summary>
		bool IsValid()
		{
			return FData != null && FAnalysisResults != null;
		}

		/// <summary>
		/// Copies every anchor position and the common anchor diameter into the analysis data, in
		/// load index order.
		/// </summary>
		private void Update_AddAnchor(RValues Values)
		{
			for (int i = 0; i < Values.Loads.AnchorCount; i++)
			{
				FData.AddAnchor(Values.Loads.AnchorPoint(i).x, Values.Loads.AnchorPoint(i).y, Values.Loads.AnchorDiameter);
			}
		}

		private void Update_AddSection(RValues Values)
		{
			// Each base plate curve becomes a new section polygon; the index returned by
			// AddSectionPolygon addresses where its points go.
			for (int i_ploy = 0; i_ploy < Values.Loads.BasePlateCurvesCount; i_ploy++)
			{
				int Index = FData.AddSectionPolygon();
				for (int i = 0; i < Values.Loads.BasePlateCurvesPointCount(i_ploy); i++)
				{
					double x = Values.Loads.BasePlateCurvesPoint(i_ploy, i).x;
					double y = Values.Loads.BasePlateCurvesPoint(i_ploy, i).y;
					FData.AddSectionPoint(Index, x, y);
				}
			}
		}

		/// <summary>
		/// Rebuilds the analysis data, so new loads or axis values reach FData and
		/// FAnalysisResults; invalid values leave none.
		/// </summary>
		private void Update(RValues Values)
		{
			// Cleared first so a failed validity check leaves no data from an earlier update
			// behind.
			FAnalysisResults = null;
			FData = null;
			if (!Values.IsValid())
			{
				return;
			}
			// The results object must exist before the data object, which is built on it; anchors
			// and section curves are then added to that data.
			FAnalysisResults = Values.Loads.CreateAnalysisResults(Values.Axis.Value, Values.LoadIndex);
			FData = new TAnalysisData(FAnalysisResults);
			Update_AddAnchor(Values);
			Update_AddSection(Values);
		}

		void POnBars(int Index, out double X, out double Y, out double Diameter)
		{
			X = 0;
			Y = 0;
			Diameter = 0;
			if (!IsValid())
			{
				return;
			}
			FData.GetAnchorData(Index, out X, out Y, out Diameter);
		}

		int POnBarsCount()
		{
			if (!IsValid())
			{
				return 0;
			}
			return FData.AnchorCount;
		}

		double POnGetBarValue(int Index)
		{
			if (!IsValid())
			{
				return 0;
			}
			return FData.AnchorTension(Index);
		}

		double POnGetSectionvalue(double X, double Y)
		{
			if (!IsValid())
			{
				return 0;
			}
			if (mValues.Axis.HasValue)
			{
				switch (mValues.Axis.GetValueOrDefault())
				{
					case BasePlateAxis.Major:
						return FData.StressedSectionValue(X, Y);
					// The minor axis reads the data at a quarter-turned point: drawing point (2,
					// 5) is looked up as (5, -2).
					case BasePlateAxis.Minor:
						return FData.StressedSectionValue(Y, (-X));
				}
			}
			return 0;
		}

		void POnGetValueLimits(out double MaxConcrete, out double MinConcrete, out double MaxSteel, out double MinSteel)
		{
			MaxConcrete = 0;
			MinConcrete = 0;
			MaxSteel = 0;
			MinSteel = 0;
			if (!IsValid())
			{
				return;
			}
			MaxConcrete = FData.MaxConcrete;
			MinConcrete = FData.MinConcrete;
			MaxSteel = FData.MaxSteel;
			MinSteel = FData.MinSteel;
		}

		int POnSectionsPolygonsCount()
		{
			if (!IsValid())
			{
				return 0;
			}
			return FData.SectionPolygonCount;
		}

		int POnSectionsPointsCount(int Polygon)
		{
			if (!IsValid())
			{
				return 0;
			}
			return FData.SectionPointCount(Polygon);
		}

		void POnSectiosPoint(int Polygon, int Point, out double X, out double Y)
		{
			X = 0;
			Y = 0;
			if (!IsValid())
			{
				return;
			}
			FData.GetSectionPoint(Polygon, Point, out X, out Y);
		}

		int POnSectionsStressPolygonsCount()
		{
			if (!IsValid())
			{
				return 0;
			}
			return FData.StressedSectionPolygonCount;
		}

		int POnSectionsStressPointsCount(int Polygon)
		{
			if (!IsValid())
			{
				return 0;
			}
			return FData.StressedSectionPointCount(Polygon);
		}

		void POnSectiosStressPoint(int Polygon, int Point, out double X, out double Y)
		{
			X = 0;
			Y = 0;
			if (!IsValid())
			{
				return;
			}
			double xtemp;
			double ytemp;
			FData.GetStressedSectionPoint(Polygon, Point, out xtemp, out ytemp);
			X = xtemp;
			Y = ytemp;
			// Undoes the quarter turn used for section values: a data point (5, -2) is returned as
			// (2, 5).
			if (mValues.Axis.GetValueOrDefault() == BasePlateAxis.Minor & mValues.Axis.HasValue && m_rotateValuesForMinorAxis)
			{
				X = (-ytemp);
				Y = xtemp;
			}
		}

		void SetAxisDescription(TOnAxisDescription Value)
		{
		}

		void SetLoadCaseDescription(TOnLoadCaseDescription Value)
		{
		}

		/// <summary>
		/// False when there is no data or the stress distribution was not solved.
		/// </summary>
		bool POnSectionStressedValid()
		{
			if (!IsValid())
			{
				return false;
			}
			return FData.StressSolved;
		}

		private void DrawSolidColumn()
		{
			Vertex[][] border = mValues.ColumnSection.Border;
			// PushAll saves the transform and attributes, so the closing PopAll undoes both the
			// translation and the navy color.
			mDrawer.PushAll();
			mDrawer.Translate(mValues.ColumnSection.ColumnTransversal, mValues.ColumnSection.ColumnLongitudinal);
			mDrawer.Color(RGBAColor.Navy);
			{
				SteelFrameConnectionElements.Definitions.Graphics.RColumnSection withBlock = mValues.ColumnSection;
				switch (withBlock.Shape)
				{
					case ConnectionDesignFramework.Database.SectionShapes.I :
						mDrawer.Polygon(border[0]);
						break;
					case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT :
					case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC :
						// Fills the wall between outer border 0 and inner border 1 with one quad
						// per pair of neighbouring points; both borders need the same point count,
						// and the loop stops one short so i + 1 stays in range.
						for (int i = 0; i <= border[0].Length - 2; i++)
						{
							mDrawer.Quad(border[0][i], border[1][i], border[1][i + 1], border[0][i + 1]);
						}
						break;
					case ConnectionDesignFramework.Database.SectionShapes.I2C :
						mDrawer.Polygon(border[0]);
						mDrawer.Polygon(border[1]);
						break;
					// Angle borders are shifted left by half the section width so the shape
					// sits centred on the column position.
					case ConnectionDesignFramework.Database.SectionShapes.L :
						mDrawer.Translate((-GetSectionWidth() / 2), 0);
						mDrawer.Polygon(border[0]);
						break;
				}
				mDrawer.PopAll();
			}
		}

		private void DrawSolidGussets()
		{
			mDrawer.PushAttribute();
			mDrawer.Color(RGBAColor.Olive);
			// Each stiffener outline is optional; a null one is skipped.
			if (mValues.Stiffener1 != null)
			{
				mDrawer.Polygon(mValues.Stiffener1);
			}
			if (mValues.Stiffener2 != null)
			{
				mDrawer.Polygon(mValues.Stiffener2);
			}
			mDrawer.PopAttribute();
		}

		private void DrawColumnBorder()
		{
			Definitions.Graphics.RColumnSection section = mValues.ColumnSection;
			// Only the matrix is saved here because the caller sets the color.
			mDrawer.PushMatrix();
			mDrawer.Translate(section.ColumnTransversal, section.ColumnLongitudinal);
			if (section.Shape == ConnectionDesignFramework.Database.SectionShapes.L)
			{
				mDrawer.Translate((-GetSectionWidth() / 2), 0);
			}
			// Outlines each border, so hollow and double channel shapes show all their loops.
			foreach (Vertex[] border in section.Border)
			{
				mDrawer.LineLoop(border);
			}
			mDrawer.PopMatrix();
		}

		private void DrawGussetsBorder()
		{
			if (mValues.Stiffener1 != null)
			{
				mDrawer.LineLoop(mValues.Stiffener1);
			}
			if (mValues.Stiffener2 != null)
			{
				mDrawer.LineLoop(mValues.Stiffener2);
			}
		}

		/// <summary>
		/// Called by the plate drawer to add the column and stiffeners: in contour mode only black
		/// outlines, so the fill underneath stays visible; in bar mode a solid navy column and
		/// olive stiffeners.
		/// </summary>
		void POnAddDraw()
		{
			mDrawer.PushMatrix();
			if (mBasePlateDrawer.CountourFillStress)
			{
				mDrawer.PushAttribute();
				mDrawer.Color(RGBAColor.Black);
				DrawColumnBorder();
				DrawGussetsBorder();
				mDrawer.PopAttribute();
			}
			else
			{
				DrawSolidColumn();
				DrawSolidGussets();
			}
			mDrawer.PopMatrix();
		}

		public void Draw(bool CountourFill)
		{
			// Nothing is drawn until a valid update has produced analysis data.
			if (!IsValid())
			{
				return;
			}
			// Contour fill and bar stress are opposite modes; the callbacks are reassigned on
			// every draw before the plate drawer runs.
			mBasePlateDrawer.CountourFillStress = CountourFill;
			mBasePlateDrawer.BarStress = !CountourFill;
			this.SetBasePlateAnalysisProperties();
			mBasePlateDrawer.Draw();
		}

		private void SetBasePlateAnalysisProperties()
		{
			mBasePlateDrawer.OnSectionsPolygonCount = new BasePlateAnalysisDrawer.TOnSectionsPolygonCount(POnSectionsPolygonsCount);
			mBasePlateDrawer.OnSectionsPointCount = new BasePlateAnalysisDrawer.TOnSectionsPointCount(POnSectionsPointsCount);
			mBasePlateDrawer.OnSectionsPoint = new BasePlateAnalysisDrawer.TOnSectionsPoint(POnSectiosPoint);
			mBasePlateDrawer.OnSectionsStressPolygonCount = new BasePlateAnalysisDrawer.TOnSectionsStressPolygonCount(POnSectionsStressPolygonsCount);
			mBasePlateDrawer.OnSectionsStressPointCount = new BasePlateAnalysisDrawer.TOnSectionsStressPointCount(POnSectionsStressPointsCount);
			mBasePlateDrawer.OnSectionsStressPoint = new BasePlateAnalysisDrawer.TOnSectionsStressPoint(POnSectiosStressPoint);
			mBasePlateDrawer.OnBarsCount = new BasePlateAnalysisDrawer.TOnBarsCount(POnBarsCount);
			mBasePlateDrawer.OnBars = new BasePlateAnalysisDrawer.TOnBars(POnBars);
			mBasePlateDrawer.OnValueLimits = new BasePlateAnalysisDrawer.TOnValueLimits(POnGetValueLimits);
			mBasePlateDrawer.OnGetSectionValue = new TOnGetSectionValue(POnGetSectionvalue);
			mBasePlateDrawer.OnGetBarValue = new TOnGetBarValue(POnGetBarValue);
			mBasePlateDrawer.OnAddToDraw = new BasePlateAnalysisDrawer.TOnAddDraw(POnAddDraw);
		}

		public bool RotateValuesForMinorAxis
		{
			get
			{
				return m_rotateValuesForMinorAxis;
			}
			set
			{
				m_rotateValuesForMinorAxis = value;
			}
		}
	}
}
