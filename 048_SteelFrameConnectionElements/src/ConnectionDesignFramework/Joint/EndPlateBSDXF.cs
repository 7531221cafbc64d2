/*
 * Draws an end-plate connector into a DXF drawing in three views (top, lateral and front), plus
 * dimensions and text labels for the plate, weld and bolts. The base template calls the protected
 * overrides, and each one delegates to private helpers for the plate outline, the bolt layout and
 * the annotations. All helpers share the drawing object's matrix stack: every translate, rotate or
 * flip sits between PushMatrix and PopMatrix, so each view or element starts from the caller's
 * origin. Bolt layout depends on whether the section is circular, on the stored main-bolt flag and
 * on whether bolts sit on four sides.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Plate and bolt geometry is centred on the local origin of each view; the base template
    /// places that origin through the eccentricity overrides near the end of the class.
    /// </summary>
    internal class EndPlateBSDXF : TConnectorTemplateDXF
    {
        private readonly IDxf m_dxf;

        private readonly PlateInfo m_plateInfo;
        private readonly BoltInfo m_boltInfo;
        private readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// This callback may be null; only the bolt-info callback checks for that, and the
        /// dimension and leader calls receive it as it is.
        /// </summary>
        private readonly TOnDxfVariable m_onDxfVariable;
        private readonly int m_location;

        private readonly SectionInfo m_section;
        private readonly string m_plateDescription;

        /// <summary>
        /// When true, the rows helpers (SpaV, Rows) draw the main bolts. When false, the column
        /// helpers (SpaH, Cols) draw them. The other set is added only when bolts sit on four
        /// sides.
        /// </summary>
        private readonly bool m_mainBoltsLocatedLaterally;

        #region TOP CONNECTOR VIEW
        /// <summary>
        /// Seen from above, only the bolt shanks show. Each shank is drawn 2 * Thickness long so
        /// that it crosses both plates drawn by DrawTopPlateView.
        /// </summary>
        private void DrawTopBoltsView()
        {
            if (!m_section.IsCircular)
            {
                if (m_mainBoltsLocatedLaterally)
                {
                    DrawTopViewHorizontalBoltRow();

                    if (m_boltInfo.BoltOnFourSides) DrawTopViewVerticalBoltCols();
                }
                else
                {
                    DrawTopViewVerticalBoltCols();

                    if (m_boltInfo.BoltOnFourSides) DrawTopViewHorizontalBoltRow();
                }
            }
            else
            {
                // The outer push keeps the 90-degree rotation from leaking into the plate drawing
                // or the dimensions that follow.
                m_dxf.PushMatrix();
                try
                {
                    m_dxf.Rotate(90);

                    for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; i++)
                    {
                        double theta = 2 * Math.PI / m_boltInfo.BoltsNumberForCircularArray;
                        // cos(θ) equals cos(2π − θ), so bolts past π would land on the same
                        // projected position as bolts already drawn. Only angles from 0 up to and
                        // including π are kept. With 8 bolts, θ is π/4 and i runs 0..4, which
                        // gives 5 shanks at r, 0.707r, 0, −0.707r and −r.
                        if (!MathEx.IsGreaterThan(i * theta, Math.PI))
                        {
                            m_dxf.PushMatrix();
                            try
                            {
                                // The offset is the bolt's projected distance from the centre,
                                // using the radius of the circular array (half of
                                // GetBoltCircularArrayDiameter). The second rotation turns the
                                // single bolt so that it lies across the plates.
                                m_dxf.Translate(GetBoltCircularArrayDiameter() / 2 * Math.Cos(i * theta), 0);
                                m_dxf.Rotate(90);

                                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                                // Passes a count of 1 with zero spacing, so one shank is drawn at
                                // the translated point.
                                dxfBolted.dxfRectangularBolts(1, 0, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
                            }
                            finally
                            {
                                m_dxf.PopMatrix();
                            }
                        }
                    }
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }

        /// <summary>
        /// Draws two bolts that sit DistanceToColumn outside each face of the section, one on each
        /// side.
        /// </summary>
        private void DrawTopViewHorizontalBoltRow()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, -m_section.Width / 2 - m_plateInfo.DistanceToColumn);

                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                // Starting at −(Width/2 + DistanceToColumn) with spacing Width + 2 *
                // DistanceToColumn places the pair symmetrically. With Width 200 and
                // DistanceToColumn 40, the bolts sit at −140 and +140.
                dxfBolted.dxfRectangularBolts(2, m_section.Width + 2 * m_plateInfo.DistanceToColumn, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private void DrawTopViewVerticalBoltCols()
        {
            m_dxf.PushMatrix();
            try
            {
                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                // Shifting back by half the total span centres the columns on the origin. With
                // Cols 3 and SpaH 100, the bolts sit at −100, 0 and 100.
                m_dxf.Translate(0, -(m_boltInfo.Cols - 1) * m_boltInfo.SpaH / 2);
                dxfBolted.dxfRectangularBolts(m_boltInfo.Cols, m_boltInfo.SpaH, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws two plates of equal thickness on either side of x = 0, back to back. Their
        /// combined 2 * Thickness matches the bolt length used in the bolt helpers.
        /// </summary>
        private void DrawTopPlateView()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(m_plateInfo.Thickness / 2, 0);
                m_dxf.cdxfGeneralPlate(m_plateInfo.Thickness, m_plateInfo.Width, 0, false);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(-m_plateInfo.Thickness / 2, 0);
                m_dxf.cdxfGeneralPlate(m_plateInfo.Thickness, m_plateInfo.Width, 0, false);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }


        /// <summary>
        /// The plate is drawn before the bolts, so the bolt shanks are drawn over the plate
        /// outline.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawTopPlateView();
                DrawTopBoltsView();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The LeH edge distance is dimensioned on one side, then mirrored to the other. For
        /// circular sections, only the first LeH dimension is drawn.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawTopDimensionLeH();

                if (!m_section.IsCircular)
                {
                    // This condition is the exact negation of the one in DrawLateralDimension, so
                    // every non-circular layout gets its DistanceToColumn dimension in exactly one
                    // of the two views.
                    if (!m_boltInfo.BoltOnFourSides && m_mainBoltsLocatedLaterally)
                    {
                        m_dxf.dxfConnectionDim(m_onDxfVariable, 176, m_location, 39,
                            new XYZ.xyz(-m_plateInfo.Thickness, -m_section.Width / 2),
                            new XYZ.xyz(0, -m_plateInfo.DistanceToColumn),
                            GetVerticalSizeForDims() / 4);
                    }

                    // The flip stays in force until the PopMatrix in the finally block, so the
                    // second LeH dimension is mirrored about the horizontal axis.
                    m_dxf.FlipVertical();
                    DrawTopDimensionLeH();
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private void DrawTopDimensionLeH()
        {
            // The dimension runs from LeH inside the plate edge up to the edge itself. With Width
            // 300 and LeH 50, it spans y = 100 to y = 150, drawn at x = Thickness.
            m_dxf.dxfConnectionDim(m_onDxfVariable, 175, m_location, 29,
                 new XYZ.xyz(m_plateInfo.Thickness, m_plateInfo.Width / 2 - m_plateInfo.LeH),
                 new XYZ.xyz(0, m_plateInfo.LeH, 0),
                 GetVerticalSizeForDims() / 4);
        }


        #endregion


        #region LATERAL VIEW
        /// <summary>
        /// Works like DrawTopBoltsView but for the side view, so it uses Length, Rows, SpaV, Depth
        /// and RowsSeparation.
        /// </summary>
        private void DrawLateralBoltsView()
        {
            if (!m_section.IsCircular)
            {
                if (m_mainBoltsLocatedLaterally)
                {
                    DrawLateralViewHorizontalBoltRow();

                    if (m_boltInfo.BoltOnFourSides) DrawLateralViewVerticalBoltCol();
                }
                else
                {
                    DrawLateralViewVerticalBoltCol();

                    if (m_boltInfo.BoltOnFourSides) DrawLateralViewHorizontalBoltRow();
                }
            }
            else
            {
                try
                {
                    m_dxf.PushMatrix();
                    m_dxf.Rotate(90);

                    for (int i = 0; i < m_boltInfo.BoltsNumberForCircularArray; i++)
                    {
                        double theta = 2 * Math.PI / m_boltInfo.BoltsNumberForCircularArray;

                        // sin(θ) equals sin(π − θ), so only angles up to π/2 or from 3π/2 onwards
                        // are kept, which covers each projected position once. With 8 bolts, i =
                        // 0, 1, 2, 6 and 7 give offsets 0, 0.707r, r, −r and −0.707r.
                        if (!MathEx.IsGreaterThan(i * theta, Math.PI / 2)
                            || !MathEx.IsLessThan(i * theta, 3 * Math.PI / 2))
                        {
                            m_dxf.PushMatrix();
                            try
                            {
                                // Uses sine rather than cosine because this view looks at the
                                // circle a quarter turn from the top view.
                                m_dxf.Translate(GetBoltCircularArrayDiameter() / 2 * Math.Sin(i * theta), 0);
                                m_dxf.Rotate(90);

                                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                                dxfBolted.dxfRectangularBolts(1, 0, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
                            }
                            finally
                            {
                                m_dxf.PopMatrix();
                            }
                        }
                    }
                }
                finally
                {
                    m_dxf.PopMatrix();
                }
            }
        }

        private void DrawLateralViewHorizontalBoltRow()
        {
            m_dxf.PushMatrix();
            try
            {
                // Centres Rows bolts spaced SpaV about the origin. With Rows 4 and SpaV 80, the
                // first bolt sits at −120.
                m_dxf.Translate(0, -(((m_boltInfo.Rows - 1) * m_boltInfo.SpaV) / 2));

                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                dxfBolted.dxfRectangularBolts(m_boltInfo.Rows, m_boltInfo.SpaV, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places two bolts starting DistanceToColumn beyond the section's lower face (−Depth/2).
        /// The second bolt is RowsSeparation further along.
        /// </summary>
        private void DrawLateralViewVerticalBoltCol()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(0, -m_section.Depth / 2 - m_plateInfo.DistanceToColumn);

                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                dxfBolted.dxfRectangularBolts(2, m_boltInfo.RowsSeparation, m_boltInfo.Diameter, 2 * m_plateInfo.Thickness);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Mirrors DrawTopPlateView, but the plates run along Length instead of Width.
        /// </summary>
        private void DrawLateralPlateView()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(m_plateInfo.Thickness / 2, 0);
                m_dxf.cdxfGeneralPlate(m_plateInfo.Thickness, m_plateInfo.Length, 0, false);
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            m_dxf.PushMatrix();
            try
            {
                m_dxf.Translate(-m_plateInfo.Thickness / 2, 0);
                m_dxf.cdxfGeneralPlate(m_plateInfo.Thickness, m_plateInfo.Length, 0, false);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawLateralPlateView();
                DrawLateralBoltsView();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the bottom LeV edge distance and, where needed, DistanceToColumn, then adds
        /// the bolt label.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            // Circular sections get no lateral dimensions and no bolt label here.
            // DrawFrontDimension draws the bolt label for them instead, so it still appears
            // exactly once.
            if (m_section.IsCircular) return;

            m_dxf.PushMatrix();
            try
            {
                m_dxf.dxfConnectionDim(m_onDxfVariable, 175, m_location, 28,
                     new XYZ.xyz(m_plateInfo.Thickness, -m_plateInfo.Length / 2 + m_plateInfo.LeV),
                     new XYZ.xyz(0, -m_plateInfo.LeV),
                     -GetVerticalSizeForDims() / 4);

                // Covers every non-circular case that DrawTopDimension skips: bolts on four sides,
                // or columns as the main bolts.
                if (m_boltInfo.BoltOnFourSides || !m_mainBoltsLocatedLaterally)
                {
                    m_dxf.dxfConnectionDim(m_onDxfVariable, 176, m_location, 39,
                        new XYZ.xyz(-m_plateInfo.Thickness, -m_section.Depth / 2),
                        new XYZ.xyz(0, -m_plateInfo.DistanceToColumn),
                        GetVerticalSizeForDims() / 4);
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }

            // Called outside the matrix block, so the label starts from the view's original
            // origin.
            DrawBoltInfo();
        }
        #endregion

        #region FRONT VIEW
        private void DrawFrontBoltsView()
        {
            if (!m_section.IsCircular)
            {
                if (m_mainBoltsLocatedLaterally)
                {
                    DrawFrontViewHorizontalBoltRow();

                    if (m_boltInfo.BoltOnFourSides) DrawFrontViewVerticalBoltCol();
                }
                else
                {
                    DrawFrontViewVerticalBoltCol();

                    if (m_boltInfo.BoltOnFourSides) DrawFrontViewHorizontalBoltRow();
                }
            }
            else
            {
                // In the front view, every bolt on the circle is visible, so the whole array is
                // drawn with no filtering by angle.
                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);
                dxfBolted.dxfCircularArrayBolts(m_boltInfo.BoltsNumberForCircularArray, GetBoltCircularArrayDiameter(), m_boltInfo.Diameter);
            }
        }


        /// <summary>
        /// Places Rows by 2 bolts. It starts at the left offset −(Width/2 + DistanceToColumn) and
        /// centres the rows vertically, with SpaV between rows and ColsSeparation between the two
        /// sides.
        /// </summary>
        private void DrawFrontViewHorizontalBoltRow()
        {
            m_dxf.PushMatrix();
            try
            {
                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);

                m_dxf.Translate(-(m_section.Width / 2 + m_plateInfo.DistanceToColumn), -(((m_boltInfo.Rows - 1) * m_boltInfo.SpaV) / 2));
                dxfBolted.dxfCircularBolts(m_boltInfo.Rows, 2, m_boltInfo.SpaV, m_boltInfo.ColsSeparation, m_boltInfo.Diameter);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places 2 by Cols bolts. It centres the columns horizontally and starts below the section
        /// at −(Depth/2 + DistanceToColumn), with RowsSeparation between the two sides.
        /// </summary>
        private void DrawFrontViewVerticalBoltCol()
        {
            m_dxf.PushMatrix();
            try
            {
                TDxfBolted dxfBolted = new TDxfBolted(m_dxf);

                m_dxf.Translate(-(m_boltInfo.Cols - 1) * m_boltInfo.SpaH / 2, -(m_section.Depth + 2 * m_plateInfo.DistanceToColumn) / 2);
                dxfBolted.dxfCircularBolts(2, m_boltInfo.Cols, m_boltInfo.RowsSeparation, m_boltInfo.SpaH, m_boltInfo.Diameter);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Rectangular sections get a Width by Length rectangle. Circular sections get a circle
        /// sized from Length.
        /// </summary>
        private void DrawFrontPlateView()
        {
            if (!m_section.IsCircular)
            {
                m_dxf.cdxfGeneralPlate(m_plateInfo.Width, m_plateInfo.Length, 0, false);
            }
            else
            {
                m_dxf.DrawingToolsCircle(m_plateInfo.Length);
            }
        }

        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawFrontPlateView();
                DrawFrontBoltsView();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();
            try
            {
                // Circular sections only dimension DistanceToColumn from the section's right face,
                // then draw the bolt label that DrawLateralDimension skips for them.
                if (m_section.IsCircular)
                {
                    m_dxf.PushMatrix();
                    try
                    {
                        m_dxf.dxfConnectionDim(m_onDxfVariable, 176, m_location, 39,
                               new XYZ.xyz(m_section.Width / 2, 0),
                               new XYZ.xyz(m_plateInfo.DistanceToColumn, 0),
                               GetVerticalSizeForDims() / 4);
                    }
                    finally
                    {
                        m_dxf.PopMatrix();
                    }

                    DrawBoltInfo();
                }
                else if (!m_mainBoltsLocatedLaterally)
                {
                    // When columns are the main bolts, the dimension starts at -SpaH / 2 * (Cols - 1),
                    // the first of the centred columns, and spans one SpaH.
                    m_dxf.dxfConnectionDim(m_onDxfVariable, 160, m_location, 25,
                          new XYZ.xyz(-m_boltInfo.SpaH / 2 * (m_boltInfo.Cols - 1), m_section.Depth / 2 + m_plateInfo.DistanceToColumn),
                          new XYZ.xyz(m_boltInfo.SpaH, 0),
                          -m_plateInfo.LeV - GetVerticalSizeForDims() / 2);

                    // With bolts on four sides, the rows also get their SpaV spacing, measured
                    // from the lowest centred row at x = Width/2 + DistanceToColumn.
                    if (m_boltInfo.BoltOnFourSides)
                    {
                        m_dxf.dxfConnectionDim(m_onDxfVariable, 163, m_location, 26,
                           new XYZ.xyz(m_section.Width / 2 + m_plateInfo.DistanceToColumn, -m_boltInfo.SpaV / 2 * (m_boltInfo.Rows - 1)),
                           new XYZ.xyz(0, m_boltInfo.SpaV),
                           m_plateInfo.LeH + GetVerticalSizeForDims());
                    }
                }
                else
                {
                    m_dxf.dxfConnectionDim(m_onDxfVariable, 163, m_location, 26,
                       new XYZ.xyz(m_section.Width / 2 + m_plateInfo.DistanceToColumn, -m_boltInfo.SpaV / 2 * (m_boltInfo.Rows - 1)),
                       new XYZ.xyz(0, m_boltInfo.SpaV),
                       m_plateInfo.LeH + GetVerticalSizeForDims());

                    // Same two dimensions as the previous branch in reverse order: rows always,
                    // columns only with bolts on four sides.
                    if (m_boltInfo.BoltOnFourSides)
                    {
                        m_dxf.dxfConnectionDim(m_onDxfVariable, 160, m_location, 25,
                              new XYZ.xyz(-m_boltInfo.SpaH / 2 * (m_boltInfo.Cols - 1), m_section.Depth / 2 + m_plateInfo.DistanceToColumn),
                              new XYZ.xyz(m_boltInfo.SpaH, 0),
                              -m_plateInfo.LeV - GetVerticalSizeForDims() / 2);
                    }
                }

                // Weld and plate labels are drawn for every section type, after the dimensions.
                DrawWeldInfo();
                DrawPlateInfo();
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }


        /// <summary>
        /// PushAttrib and PopAttrib restore the text justification, direction and colour set here,
        /// so later text keeps its own style.
        /// </summary>
        private void DrawPlateInfo()
        {
            m_dxf.PushMatrix();
            try
            {
                m_dxf.PushAttrib();
                try
                {
                    m_dxf.TextJustify(General.Core.Drawing.HorizontalTextAlignment.Left, General.Core.Drawing.VerticalTextAlignment.BaseLine);
                    m_dxf.TextDirection(DxfDrawing.EStackedTextDirection.Upwards);
                    m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

                    m_dxf.cdxfLeaderHyphen(5, PlateInfoStartPoint(), m_section.Width / 3, -m_section.Width / 4, m_onDxfVariable, new int[1],
                        new int[] { 54 }, m_plateDescription);
                }
                finally
                {
                    m_dxf.PopAttrib();
                }
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        private XYZ.xyz PlateInfoStartPoint()
        {
            if (!m_section.IsCircular)
            {
                return new XYZ.xyz(m_plateInfo.Width / 2, -m_plateInfo.Length / 2);
            }
            else
            {
                // cos(π/4) and sin(π/4) are both about 0.707, so the point lies on the −45°
                // diagonal. With Width and Length 400, it is (141.4, −141.4).
                return new XYZ.xyz(m_plateInfo.Width / 2 * Math.Cos(Math.PI / 4), -m_plateInfo.Length / 2 * Math.Sin(Math.PI / 4));
            }
        }

        private void DrawWeldInfo()
        {
            m_dxf.PushMatrix();
            try
            {
                DrawCompoundDXF weldInfo = new DrawCompoundDXF(m_dxf, m_onDxfVariable);
                weldInfo.dxfWeldFilletBasic(WeldInfoPoints(), m_location, 37, 4);
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The first point is on the section's left face at height 0. The second is further left
        /// and lower. With plate width 300 and section width 200, the points are (−100, 0) and
        /// (−250, −100).
        /// </summary>
        private XYZ.xyz[] WeldInfoPoints()
        {
            return new XYZ.xyz[]{new XYZ.xyz(-m_section.Width / 2, 0),
            new XYZ.xyz(-m_plateInfo.Width / 2 - m_section.Width / 2, -m_section.Width / 2)};
        }


        /// <summary>
        /// Draws a bolt label whose text variables come from PonDxfVariablesForInfoBolt.
        /// </summary>
        private void DrawBoltInfo()
        {
            m_dxf.PushMatrix();
            try
            {
                var dxfBoltedInfo = new SteelFrameConnectionElements.Drawing.BoltInfo.TDxfBoltedInfo(m_dxf, m_location);

                dxfBoltedInfo.OnDxfVariablesInfo = new SteelFrameConnectionElements.Drawing.Dxf.TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBolt);

                // The bolt count passed is the number of bolts drawn in the front view.
                dxfBoltedInfo.Draw(23, BoltInfoStartPoint(),
                    m_section.Width / 2, m_section.Width / 4, GetDrawnBoltsCount());
            }
            finally
            {
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Must agree with what DrawFrontBoltsView draws. The row helper draws Rows × 2 bolts and
        /// the column helper 2 × Cols.
        /// </summary>
        private int GetDrawnBoltsCount()
        {
            if (m_section.IsCircular) return m_boltInfo.BoltsNumberForCircularArray;
            // With bolts on four sides, both helpers are drawn. With Rows 3 and Cols 2, the count
            // is 6 + 4 = 10.
            if (m_boltInfo.BoltOnFourSides) return 2 * m_boltInfo.Rows + 2 * m_boltInfo.Cols;
            return m_mainBoltsLocatedLaterally ? 2 * m_boltInfo.Rows : 2 * m_boltInfo.Cols;
        }

        /// <summary>
        /// Rectangular plates anchor the label on the centre line, LeV below the top edge. Circular
        /// plates anchor it LeH inside the right edge, on the horizontal axis.
        /// </summary>
        private XYZ.xyz BoltInfoStartPoint()
        {
            if (!m_section.IsCircular)
            {
                return new XYZ.xyz(0, m_plateInfo.Length / 2 - m_plateInfo.LeV);
            }
            else
            {
                return new XYZ.xyz(m_plateInfo.Width / 2 - m_plateInfo.LeH, 0);
            }

        }

        /// <summary>
        /// Sends the localised bolt, hole-type and slot-direction labels through the callback, each
        /// with an empty second value.
        /// </summary>
        private void PonDxfVariablesForInfoBolt(object Sender, int BoltsCount)
        {
            if (m_onDxfVariable == null) return;

            m_onDxfVariable(m_location, 30,
            SteelFrameConnectionElements.LanguageStrings.LanguageDXF.Bolts, string.Empty);

            m_onDxfVariable(m_location, 33,
            SteelFrameConnectionElements.LanguageStrings.LanguageDXF.ConnectorHoleType, string.Empty);

            m_onDxfVariable(m_location, 34,
            SteelFrameConnectionElements.LanguageStrings.LanguageDXF.DirectionSlot, string.Empty);

        }
        #endregion


        #region AUXILIAR METHODS
        /// <summary>
        /// This is the bolt circle's diameter, keeping LeH from the plate edge on both sides. With
        /// Length 400 and LeH 50, the diameter is 300 and each bolt sits 150 from the centre.
        /// </summary>
        private double GetBoltCircularArrayDiameter()
        {
            return m_plateInfo.Length - 2 * m_plateInfo.LeH;
        }

        /// <summary>
        /// Dimension offsets scale with the larger section size, so dimension lines stay clear of
        /// the section whichever way it is oriented.
        /// </summary>
        private double GetVerticalSizeForDims()
        {
            return Math.Max(m_section.Depth, m_section.Width);
        }
        #endregion

        /// <summary>
        /// No custom or detailing content is drawn for this connector.
        /// </summary>
        protected override void DrawTopCustomView() { }

        protected override void DrawLateralCustomView() { }

        protected override void DrawFrontCustomView() { }

        protected override void DrawDetailingConnectorView() { }

        protected override void DrawDetailingCustomView() { }

        protected override void DrawDetailingDimension() { }


        /// <summary>
        /// No vertical eccentricity is applied; each view's position comes only from the stored
        /// view positions below.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }


        /// <summary>
        /// The base template receives empty titles for all three views.
        /// </summary>
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }


        /// <summary>
        /// No argument is checked here, so null drawing, section, plate or bolt data only fails
        /// later, when a view is drawn.
        /// </summary>
        public EndPlateBSDXF(IDxf Dxf, RViewPositionsDXF viewPositions, SectionInfo ColumnSection, PlateInfo PlateInfo, BoltInfo BoltInfo, 
            string PlateDescription, int Location, ConnectionDesignFramework.Framework.TOnDxfVariable 
            OnDxfVariable, bool DrawColsFirst) : base(Dxf)
        {
            m_dxf = Dxf;
            m_viewPositions = viewPositions;

            m_section = ColumnSection;
            m_plateDescription = PlateDescription;

            m_plateInfo = PlateInfo;
            m_boltInfo = BoltInfo;

            m_location = Location;
            m_onDxfVariable = OnDxfVariable;

            // DrawColsFirst is stored directly as the main-bolt flag, so true selects the rows
            // helpers as the main bolts.
            m_mainBoltsLocatedLaterally = DrawColsFirst;
        }
    }
}
