/*
 * Draws a spreadsheet-like grid into a WPF DrawingContext: a group heading row, column headings
 * with sort icons, an ID column with row numbers, a comment indicator column, and data cells
 * showing either text or a check box. The constructor takes the context, the glyph builder, the
 * highlighted and selected blocks, the local cursor and three flags. The brushes, grid line
 * thickness and item lookup delegate are set through properties, and they must be in place before
 * any public Draw method runs. Each cell is drawn as a top and left grid line plus an inset fill,
 * so every area is closed with a final right or bottom line. Each section is timed through
 * ChronometerWrapper under an integer key, and the counters and times go to the LogDataTimer when
 * each public Draw method ends.
 */
using General.ControlsBuilder;
using General.DesktopControls.Worksheet.Columns;
using General.DesktopControls.Worksheet.Drawing;
using General.DesktopControls.Worksheet.Headings;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Worksheet
{
    internal class DrawingRender
    {
        /// <summary>
        /// Distinct keys that identify separate ChronometerWrapper timers. The cell, text and check
        /// box timers build up across many calls and are only read in DrawContent.
        /// </summary>
        private const int RENDER_CHECKBOX_TIME = 10;
        private const int RENDER_CELLS_TIME = 20;
        private const int RENDER_TEXT_TIME = 30;
        private const int RENDER_HEADINGS_TIME = 40;
        private const int RENDER_ID_COLUMN_TIME = 50;
        private const int RENDER_COMMENT_COLUMN_TIME = 60;

        /// <summary>
        /// The cursor brush is used for highlighted cells, and its darker variants for selected
        /// cells. The trace cursor brush is used for the cursor cell, selected headings and ID
        /// cells.
        /// </summary>
        private Brush mCursorBrush;
        private Brush mCellBrush;
        private Brush mGridLineBrush;
        private Brush mTraceCursorBrush;

        private readonly GlyphRunBuilder mGlyphRun;
        private readonly DrawingContext mContext;
        private readonly LogDataTimer mLogDataTimer;
        /// <summary>
        /// Cursor position in displayed-cell coordinates, compared against the column and row
        /// indices of the cells being drawn.
        /// </summary>
        private readonly CellPoint mLocalCursor;
        /// <summary>
        /// The highlighted block may be null and every use checks for that. The selected block is
        /// used without a null check, so it must always be supplied.
        /// </summary>
        private readonly IBlock m_highlightedblock;
        private readonly IBlock m_selectedblock;
        private readonly bool m_allowHighlighting;
        private readonly bool m_existsAnyTaggedColumn;
        private readonly bool m_allowSortingRows;
        /// <summary>
        /// Used both as the width of every grid line and as the inset of each cell's fill, so that
        /// fill and lines do not overlap.
        /// </summary>
        private double mGridLineThickness = 1;

        private GetDisplayedItemDelegate mOnGetItem;

        private const double CHECK_BOX_SIZE = 11;
        /// <summary>
        /// Negative factors darken: -0.15 scales each channel to 85% and -0.25 to 75%.
        /// </summary>
        private const double FACTOR_DARK1 = -0.15;
        private const double FACTOR_DARK2 = -0.25;

        /// <summary>
        /// Glyphs drawn as the ascending and descending sort indicators.
        /// </summary>
        private const string TRIANGLE_ASCENDING = "˄";
        private const string TRIANGLE_DESCENDING = "˅";
        /// <summary>
        /// Together with the triangle width these place the hover area for the sort icon at the
        /// right edge of a heading cell (see DrawSortIconOnOver).
        /// </summary>
        private const double SORT_ICON_OVER_AREA_EXTRA_WIDTH = 3;
        private const double SORT_ICON_OVER_AREA_MARGIN_RIGHT = 3;

        /// <summary>
        /// Shifts a colour toward black for negative factors and toward white for positive ones,
        /// keeping alpha. Example darkening: R=200 with -0.15 gives 200*0.85=170. Example
        /// lightening: R=100 with 0.5 gives (255-100)*0.5+100=177.5, and the byte cast truncates it
        /// to 177.
        /// </summary>
        private Color GetFactoredColor(Color color, double correctionFactor)
        {
            double Red;
            double Green;
            double Blue;

            Red = color.R;
            Green = color.G;
            Blue = color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                Red *= correctionFactor;
                Green *= correctionFactor;
                Blue *= correctionFactor;
            }
            else
            {
                Red = (255 - Red) * correctionFactor + Red;
                Green = (255 - Green) * correctionFactor + Green;
                Blue = (255 - Blue) * correctionFactor + Blue;
            }

            return Color.FromArgb(color.A, (byte)Red, (byte)Green, (byte)Blue);
        }

        /// <summary>
        /// Returns a new darker SolidColorBrush only when highlighting is allowed. Any other brush
        /// type, or a disabled highlighting flag, returns the same brush unchanged, so darker
        /// states then look like the plain ones.
        /// </summary>
        private Brush GetDarkerBrush(Brush brush, double factor)
        {
            if (!m_allowHighlighting)
                return brush;
            if (brush is SolidColorBrush)
                return new SolidColorBrush(GetFactoredColor(((SolidColorBrush)brush).Color, factor));
            return brush;
        }

        /// <summary>
        /// Looks up the item shown on a displayed row through the delegate. When no delegate is set
        /// every row counts as empty, and its content is not drawn.
        /// </summary>
        private object OnGetItem(int Row)
        {
            if (mOnGetItem != null)
                return mOnGetItem(Row);
            return null;
        }

        private bool IsValidCursorOn(int Column, int Row)
        {
            return mLocalCursor.EqualTo(Column, Row);
        }

        /// <summary>
        /// Grid lines are drawn as filled rectangles with the line brush rather than as pen
        /// strokes, so their thickness is exact in both directions.
        /// </summary>
        private void DrawVerticalGridLine(Point Origin, double Height)
        {
            mContext.DrawRectangle(mGridLineBrush, null, new Rect(Origin, new Size(mGridLineThickness, Height)));
        }

        private void DrawHorizontalGridLine(Point Origin, double Width)
        {
            mContext.DrawRectangle(mGridLineBrush, null, new Rect(Origin, new Size(Width, mGridLineThickness)));
        }

        /// <summary>
        /// Draws only the top and left edges of a cell. The left line starts one thickness below
        /// the top so it does not overlap the top line. Example with thickness 1 and a 50x20 cell
        /// at (0,0): vertical line at (0,1) size 1x19, horizontal line at (0,0) size 50x1, fill at
        /// (1,1) size 49x19. A null background leaves the interior unpainted.
        /// </summary>
        private void DrawCell(double StartX, double StartY, double Height, double Width, Brush Background)
        {
            double lineWidthAsDouble = mGridLineThickness;
            DrawVerticalGridLine(new Point(StartX, StartY + lineWidthAsDouble), Height - lineWidthAsDouble);
            DrawHorizontalGridLine(new Point(StartX, StartY), Width);
            if (Background != null)
            {
                Rect cellArea = new Rect(StartX + lineWidthAsDouble, StartY + lineWidthAsDouble, Width - lineWidthAsDouble, Height - lineWidthAsDouble);
                mContext.DrawRectangle(Background, null, cellArea);
            }
        }

        /// <summary>
        /// Picks the background by precedence. On the cursor cell: no fill while editing, a darker
        /// trace brush when active, otherwise the plain trace brush. Off the cursor:
        /// active+selected+highlighted gets the cursor brush darkened by 25%, and active+selected
        /// gets it darkened by 15%. A highlighted cell gets the plain cursor brush whether active
        /// or not, and every other cell gets the cell brush.
        /// </summary>
        private void DrawCell(CellGeometry cellData, bool isOnCursor, bool isOnHighlighted, bool isOnSelection, bool isEditing, bool isActive)
        {
            ChronometerWrapper.Start(RENDER_CELLS_TIME);
            try
            {
                Brush cellBrush = null;
                if (isOnCursor)
                {
                    if (isEditing)
                        cellBrush = null;
                    else if (isActive)
                        cellBrush = GetDarkerBrush(mTraceCursorBrush, FACTOR_DARK1);
                    else
                        cellBrush = mTraceCursorBrush;
                }
                else if (isActive & (isOnSelection & isOnHighlighted))
                    cellBrush = GetDarkerBrush(mCursorBrush, FACTOR_DARK2);
                else if (isActive & isOnSelection)
                    cellBrush = GetDarkerBrush(mCursorBrush, FACTOR_DARK1);
                else if (isOnHighlighted)
                    cellBrush = mCursorBrush;
                else
                    cellBrush = mCellBrush;

                DrawCell(cellData.X, cellData.Y, cellData.Height, cellData.Width, cellBrush);
            }
            finally
            {
                ChronometerWrapper.Stop(RENDER_CELLS_TIME);
            }
        }

        /// <summary>
        /// Paints a background patch where the sort icon appears, only when requested. The patch
        /// starts at width-12 (3+6+3) and is 12 wide (6+3*2), so it ends exactly at the cell's
        /// right edge. Example: a cell at x=0 with width 100 gets a patch from 88 to 100, full cell
        /// height.
        /// </summary>
        private void DrawSortIconOnOver(double startX, double startY, double cellWidth, double cellHeight, Brush background, bool showSortIconOver)
        {
            if (!showSortIconOver) return;

            const double TRIANGLE_WIDTH = 6;
            const double ADDITIONAL_WIDTH = 3;

            Rect newArea = new Rect(startX + cellWidth - SORT_ICON_OVER_AREA_EXTRA_WIDTH - TRIANGLE_WIDTH - SORT_ICON_OVER_AREA_MARGIN_RIGHT, startY, TRIANGLE_WIDTH + ADDITIONAL_WIDTH * 2, cellHeight);
            mContext.DrawRectangle(background, null, newArea);
        }

        /// <summary>
        /// Centres an 11x11 box in the cell. When the cell is narrower or shorter than that,
        /// Math.Max pins the box to the left or top edge instead of moving it outside. A true value
        /// adds a tick inside the box shrunk by 2 on each side (7x7). The tick is two strokes: from
        /// the left middle down to 40% along the bottom, then up to the top-right corner.
        /// </summary>
        private void DrawCheckBoxCell(CellGeometry CellGeometry, bool Value, Brush BrushColor)
        {
            ChronometerWrapper.Start(RENDER_CHECKBOX_TIME);
            try
            {
                double x = CellGeometry.X + Math.Max(0, (CellGeometry.Width - CHECK_BOX_SIZE) / 2.0);
                double y = CellGeometry.Y + Math.Max(0, (CellGeometry.Height - CHECK_BOX_SIZE) / 2.0);
                Rect checkBoxArea = new Rect(new Point(x, y), new Size(CHECK_BOX_SIZE, CHECK_BOX_SIZE));
                mContext.DrawRectangle(null, new Pen(BrushColor, 1), checkBoxArea);
                if (Value)
                {
                    checkBoxArea.Inflate(-2, -2);
                    Pen pen = new Pen(BrushColor, 2.2);
                    pen.LineJoin = PenLineJoin.Miter;
                    mContext.DrawLine(pen, new Point(checkBoxArea.Left, checkBoxArea.Top + checkBoxArea.Height * 0.5), new Point(checkBoxArea.Left + checkBoxArea.Width * 0.4, checkBoxArea.Bottom));
                    mContext.DrawLine(pen, new Point(checkBoxArea.Left + checkBoxArea.Width * 0.4, checkBoxArea.Bottom), new Point(checkBoxArea.Right, checkBoxArea.Top));
                }
            }
            finally
            {
                ChronometerWrapper.Stop(RENDER_CHECKBOX_TIME);
            }
        }

        private void DrawTextGlyphRun(string inputText, Brush foreground, Point origin, double width, double height, TextAligment aligment)
        {
            mContext.DrawGlyphRun(foreground, mGlyphRun.Create(inputText, origin, width, height, aligment));
        }

        /// <summary>
        /// Asks the column for the display string of the item, and skips drawing entirely when that
        /// string is null or empty.
        /// </summary>
        private bool DrawCellText(CellGeometry cell, DataColumn Column, object Item, Brush Foreground)
        {
            ChronometerWrapper.Start(RENDER_TEXT_TIME);
            try
            {
                string displayedValue = Column.GetDisplayedDataValue(Item);
                if (!string.IsNullOrEmpty(displayedValue))
                {
                    DrawTextGlyphRun(displayedValue, Foreground, new Point(cell.X, cell.Y1), cell.Width, cell.Height, Column.CellTextAligment);
                }
                return true;
            }
            finally
            {
                ChronometerWrapper.Stop(RENDER_TEXT_TIME);
            }
        }

        /// <summary>
        /// The row index is the position within the geometry array, so the first geometry entry
        /// maps to displayed row 0. The background is always drawn. The check box is skipped on the
        /// cursor cell while editing, and for rows with no item.
        /// </summary>
        private void DrawCheckBoxColumnCells(bool IsEditing, CellGeometry[] GeomtryColumn, CheckBoxColumn Column, int ColumnIndex, bool IsActive, Brush Color)
        {
            int rowIndex = 0;
            foreach (CellGeometry Geometry in GeomtryColumn)
            {
                bool IsOnCursor = IsValidCursorOn(ColumnIndex, rowIndex);
                bool isOnHighlighted = m_highlightedblock != null && m_highlightedblock.Contains(ColumnIndex, rowIndex);
                bool isOnSelection = m_selectedblock.Contains(ColumnIndex, rowIndex);
                DrawCell(Geometry, IsOnCursor, isOnHighlighted, isOnSelection, IsEditing, IsActive);
                if (!IsOnCursor || !IsEditing)
                {
                    object Item = OnGetItem(rowIndex);
                    if (Item != null)
                    {
                        DrawCheckBoxCell(Geometry, Column.Value(Item), Color);
                    }
                }
                rowIndex++;
            }
        }

        /// <summary>
        /// Same flow as the check box variant, but draws the column's display text: background
        /// first, then text, except on the cursor cell during editing or for rows without an item.
        /// </summary>
        private void DrawColumnCells(bool IsEditing, DataColumn Column, CellGeometry[] GeometryColumn, int columnIndex, Brush ForegroundText, bool IsActive)
        {
            int rowIndex = 0;
            foreach (CellGeometry Geometry in GeometryColumn)
            {
                bool IsOnCursor = IsValidCursorOn(columnIndex, rowIndex);
                bool isOnHighlighted = m_highlightedblock != null && m_highlightedblock.Contains(columnIndex, rowIndex);
                bool isOnSelection = m_selectedblock.Contains(columnIndex, rowIndex);
                DrawCell(Geometry, IsOnCursor, isOnHighlighted, isOnSelection, IsEditing, IsActive);
                if (!IsOnCursor || !IsEditing)
                {
                    object Item = OnGetItem(rowIndex);
                    if (Item != null)
                        DrawCellText(Geometry, Column, Item, ForegroundText);
                }
                rowIndex++;
            }
        }

        /// <summary>
        /// Sorted columns show the matching triangle. An unsorted column that has ShowSortIcon set
        /// shows the ascending triangle. Otherwise nothing is drawn. The glyph is right-aligned
        /// with the same right margin that the hover patch uses.
        /// </summary>
        private void DrawSortIcon(DataColumn column, Brush foreground, Point origin, double width, double height)
        {
            if (column.SortDirection == ListSortDirection.Ascending)
            {
                mContext.DrawGlyphRun(foreground, mGlyphRun.CreateForSymbol(TRIANGLE_ASCENDING, origin, width, height, TextAligment.Right, SORT_ICON_OVER_AREA_MARGIN_RIGHT));
            }
            else if (column.SortDirection == ListSortDirection.Descending)
            {
                mContext.DrawGlyphRun(foreground, mGlyphRun.CreateForSymbol(TRIANGLE_DESCENDING, origin, width, height, TextAligment.Right, SORT_ICON_OVER_AREA_MARGIN_RIGHT));
            }
            else if (column.ShowSortIcon)
            {
                mContext.DrawGlyphRun(foreground, mGlyphRun.CreateForSymbol(TRIANGLE_ASCENDING, origin, width, height, TextAligment.Right, SORT_ICON_OVER_AREA_MARGIN_RIGHT));
            }
        }

        /// <summary>
        /// Lays the columns out left to right by adding up each column's width into startX. When
        /// active, any column the selected block covers horizontally gets a 15% darker trace brush.
        /// </summary>
        private void DrawHeadingColumns(double titleHeight, double tagsHeight, DataColumn[] displayedColumns, Brush backgroundBrush, Brush foregroundBrush, Brush disabledForegroundBrush, bool isActive)
        {
            double startX = 0;
            int ColumnIndex = 0;
            foreach (DataColumn column in displayedColumns)
            {
                Brush background = backgroundBrush;

                if (isActive && m_selectedblock.ContainsHorizontally(ColumnIndex))
                {
                    background = GetDarkerBrush(mTraceCursorBrush, FACTOR_DARK1);
                }

                DrawCell(startX, 0, titleHeight + tagsHeight, column.Width, background);
                // With a tag, the title takes the upper band and the tag goes below it in the
                // disabled brush. Without one, the title is centred over the whole heading height.
                // The y passed is the lower edge of the band the text occupies.
                if (column.HasHeadingTag)
                {
                    DrawTextGlyphRun(column.Title, foregroundBrush, new Point(startX, titleHeight), column.Width, titleHeight, TextAligment.Center);
                    DrawTextGlyphRun(column.HeadingTag, disabledForegroundBrush, new Point(startX, titleHeight + tagsHeight), column.Width, tagsHeight, TextAligment.Center);
                }
                else
                {
                    DrawTextGlyphRun(column.Title, foregroundBrush, new Point(startX, titleHeight + tagsHeight), column.Width, titleHeight + tagsHeight, TextAligment.Center);
                }
                if (m_allowSortingRows)
                {
                    // When any column has a tag, the sort icon and hover patch use the full
                    // heading height. Otherwise they use only the title band. The patch is drawn
                    // first so the icon lands on top of it.
                    if (m_existsAnyTaggedColumn)
                    {
                        DrawSortIconOnOver(startX, 0, column.Width, titleHeight + tagsHeight, disabledForegroundBrush, column.ShowSortIcon);
                        DrawSortIcon(column, foregroundBrush, new Point(startX, titleHeight + tagsHeight), column.Width, titleHeight + tagsHeight);
                    }
                    else
                    {
                        DrawSortIconOnOver(startX, 0, column.Width, titleHeight, disabledForegroundBrush, column.ShowSortIcon);
                        DrawSortIcon(column, foregroundBrush, new Point(startX, titleHeight), column.Width, titleHeight);
                    }
                }

                startX += column.Width;
                ColumnIndex++;
            }
            // Closes the right edge of the last heading cell, since DrawCell only draws left and
            // top lines.
            DrawVerticalGridLine(new Point(startX, 0), titleHeight + tagsHeight);
        }

        /// <summary>
        /// Draws one cell per group across the group row, adding up group widths along x. Groups
        /// with an empty title get a background but no text, and a final line closes the right
        /// edge.
        /// </summary>
        private void DrawHeadingGroupColumns(double Height, DisplayedHeadingGroupData[] DisplayedHeadingGroups, Brush BackgroundBrush, Brush ForegroundText)
        {
            double startX = 0;
            foreach (DisplayedHeadingGroupData group in DisplayedHeadingGroups)
            {
                DrawCell(startX, 0, Height, group.Width, BackgroundBrush);
                if (!string.IsNullOrEmpty(group.Title))
                {
                    DrawTextGlyphRun(group.Title, ForegroundText, new Point(startX, Height), group.Width, Height, TextAligment.Center);
                }
                startX += group.Width;
            }
            DrawVerticalGridLine(new Point(startX, 0), Height);
        }

        /// <summary>
        /// Stores the per-render state. Brushes, grid thickness and the item delegate are not set
        /// here and must be assigned through the properties before drawing.
        /// </summary>
        public DrawingRender(DrawingContext Context, GlyphRunBuilder GlyphRun, IBlock highlightedBlock, IBlock selectedBlock, CellPoint LocalCursor, LogDataTimer LogDataTimer,
            bool allowHighlighting, bool existsAnyTaggedColumn, bool allowSortingRows)
        {
            mContext = Context;
            mGlyphRun = GlyphRun;
            m_highlightedblock = highlightedBlock;
            m_selectedblock = selectedBlock;
            mLocalCursor = LocalCursor;
            mLogDataTimer = LogDataTimer;
            m_allowHighlighting = allowHighlighting;
            m_existsAnyTaggedColumn = existsAnyTaggedColumn;
            m_allowSortingRows = allowSortingRows;
        }

        public void DrawHeadings(
            HeadingDrawingInfo DrawingInfo
            , DataColumn[] DisplayedColumns
            , DisplayedHeadingGroupData[] DisplayedHeadingGroups
            , Brush BackgroundBrush
            , Brush ForegroundBrush
            , Brush DisabledForegroudBrush
            , bool IsActive)
        {
            ChronometerWrapper.Start(RENDER_HEADINGS_TIME);
            try
            {
                // The group row is drawn only when there is at least one group.
                if ((DisplayedHeadingGroups != null) && (DisplayedHeadingGroups.Length > 0))
                    DrawHeadingGroupColumns(DrawingInfo.GroupHeight, DisplayedHeadingGroups, BackgroundBrush, ForegroundBrush);

                // Shifts the origin down by the group height so the column headings are drawn at
                // local y=0 below the group row. The shift is applied whether or not groups were
                // drawn, and the matching Pop must follow before any later drawing.
                mContext.PushTransform(new System.Windows.Media.TranslateTransform(0, DrawingInfo.GroupHeight));
                DrawHeadingColumns(DrawingInfo.ColumnHeight, DrawingInfo.TagHeight, DisplayedColumns, BackgroundBrush, ForegroundBrush, DisabledForegroudBrush, IsActive);
                mContext.Pop();
            }
            finally
            {
                ChronometerWrapper.Stop(RENDER_HEADINGS_TIME);
                mLogDataTimer.Add("Heads", ChronometerWrapper.Counter(RENDER_HEADINGS_TIME), ChronometerWrapper.Time(RENDER_HEADINGS_TIME));
            }
        }

        /// <summary>
        /// Draws one thumb per displayed row, starting below the heading. A row with comment
        /// content gets a thumb in the item's own colour. A row without content gets a thumb in the
        /// default background, with a shadow patch laid over its right half. Rows with no item draw
        /// nothing but still advance y, so later rows stay aligned.
        /// </summary>
        public void DrawCommentColumn(CommentColumn Column,
            double headingHeight,
            double CellWidth,
            double CellHeight,
            int DisplayedCellCount,
            Brush Background,
            Brush BackgroundShadow)
        {
            ChronometerWrapper.Start(RENDER_COMMENT_COLUMN_TIME);
            try
            {
                int RowIndex = 0;
                double startY = headingHeight;
                for (int i = 0; i < DisplayedCellCount; i++, RowIndex++)
                {
                    object Item = OnGetItem(RowIndex);
                    if (Item != null)
                    {
                        if (Column.HasValidCommentContent(Item))
                        {
                            Brush CommentBackground = Column.ColorItem(Item);
                            DrawCommentThumb(CellWidth, CellHeight, CommentBackground, startY);
                        }
                        else
                        {
                            DrawCommentThumb(CellWidth, CellHeight, Background, startY);
                            mContext.DrawRoundedRectangle(BackgroundShadow, null, new Rect(new System.Windows.Point(CellWidth / 2, startY + 1), new System.Windows.Size(CellWidth / 2, CellHeight - 1)), 0, 0);
                        }
                    }
                    startY += CellHeight;
                }
            }
            finally
            {
                ChronometerWrapper.Stop(RENDER_COMMENT_COLUMN_TIME);
                mLogDataTimer.Add("Cmt Col", ChronometerWrapper.Counter(RENDER_COMMENT_COLUMN_TIME), ChronometerWrapper.Time(RENDER_COMMENT_COLUMN_TIME));
            }
        }

        /// <summary>
        /// Builds the thumb from two rectangles, both starting 1 unit below the row top and 1 unit
        /// shorter than the row. One is a square-cornered right half, the other a rectangle with
        /// radius-3 corners spanning 15%-75% of the width, so the left end is rounded and the right
        /// end square. Example width 20: the square part covers x 10-20 and the rounded part covers
        /// 3-15.
        /// </summary>
        private void DrawCommentThumb(double CellWidth, double CellHeight, Brush Background, double startY)
        {
            mContext.DrawRoundedRectangle(Background, null, new Rect(new System.Windows.Point(CellWidth / 2, startY + 1), new System.Windows.Size(CellWidth / 2, CellHeight - 1)), 0, 0);
            mContext.DrawRoundedRectangle(Background, null, new Rect(new System.Windows.Point(CellWidth * 0.15, startY + 1), new System.Windows.Size(CellWidth * 0.6, CellHeight - 1)), 3, 3);
        }

        public void DrawIdColumn(IdColumn IdColumn,
            double HeadingHeight,
            double CellWidth,
            double CellHeight,
            int DisplayedCellCount,
            Brush BackgroundBrush,
            Brush ForegroundText,
            Brush disabledForegroundBrush,
            int FirstRowNumber,
            bool IsActive)
        {
            ChronometerWrapper.Start(RENDER_ID_COLUMN_TIME);
            try
            {
                // The ID heading occupies the top-left cell, with the title aligned the same way
                // as the column's data text.
                DrawCell(0, 0, HeadingHeight, CellWidth, BackgroundBrush);
                DrawTextGlyphRun(IdColumn.Title, ForegroundText, new Point(0, HeadingHeight), CellWidth, HeadingHeight, IdColumn.CellTextAligment);
                if (m_allowSortingRows)
                {
                    DrawSortIcon(IdColumn, ForegroundText, new Point(0, HeadingHeight), CellWidth, HeadingHeight);
                    DrawSortIconOnOver(0, 0, CellWidth, HeadingHeight, disabledForegroundBrush, IdColumn.ShowSortIcon);
                }

                double startY = HeadingHeight;
                int RowIndex = 0;
                for (int i = 0; i < DisplayedCellCount; i++)
                {
                    Brush cellBackground = BackgroundBrush;

                    // Rows covered vertically by the highlighted block darken by 25% instead of
                    // 15%.
                    double darkFactor;
                    if (m_highlightedblock != null && m_highlightedblock.ContainsVertically(RowIndex))
                    {
                        darkFactor = FACTOR_DARK2;
                    }
                    else
                    {
                        darkFactor = FACTOR_DARK1;
                    }

                    // The ID column is queried as column -1 in block coordinates. Precedence: the
                    // ID cell itself selected, or the row within the selection while active, gives
                    // the darkened trace brush. The ID cell itself highlighted, or the row within
                    // the highlight while active, gives the plain trace brush. Any other row keeps
                    // the heading background.
                    if (m_selectedblock.Contains(-1, RowIndex))
                        cellBackground = GetDarkerBrush(mTraceCursorBrush, darkFactor);
                    else if (IsActive && m_selectedblock.ContainsVertically(RowIndex))
                        cellBackground = GetDarkerBrush(mTraceCursorBrush, darkFactor);
                    else if (m_highlightedblock != null && m_highlightedblock.Contains(-1, RowIndex))
                        cellBackground = mTraceCursorBrush;
                    else if (IsActive && m_highlightedblock != null && m_highlightedblock.ContainsVertically(RowIndex))
                        cellBackground = mTraceCursorBrush;

                    DrawCell(0, startY, CellHeight, CellWidth, cellBackground);

                    object Item = OnGetItem(RowIndex);
                    if (Item != null)
                    {
                        string text;
                        // Auto-numbered rows show their absolute number. Example: FirstRowNumber
                        // 40 and RowIndex 0 gives "41". Otherwise the column's own display value
                        // is used, and empty text is not drawn.
                        if (IdColumn.Autonumeric)
                            text = (FirstRowNumber + RowIndex + 1).ToString();
                        else
                            text = IdColumn.GetDisplayedDataValue(Item);
                        if (!string.IsNullOrEmpty(text))
                        {
                            DrawTextGlyphRun(text, ForegroundText, new Point(0, startY + CellHeight), CellWidth, CellHeight, IdColumn.CellTextAligment);
                        }
                    }
                    startY += CellHeight;
                    RowIndex++;
                }
            }
            finally
            {
                ChronometerWrapper.Stop(RENDER_ID_COLUMN_TIME);
                mLogDataTimer.Add("ID Col", ChronometerWrapper.Counter(RENDER_ID_COLUMN_TIME), ChronometerWrapper.Time(RENDER_ID_COLUMN_TIME));
            }
        }

        /// <summary>
        /// Walks the geometry column by column and indexes DisplayedColumns in parallel, so
        /// DisplayedColumns needs at least as many entries as there are geometry columns. Bool
        /// columns are drawn as check boxes through CheckBoxColumn. Every other type is drawn as
        /// text.
        /// </summary>
        public void DrawContent(bool IsEditing, bool IsActive, DataColumn[] DisplayedColumns, VisualCellsGeometry CellsGeometry, Brush ForegroundText)
        {
            try
            {
                int columnIndex = 0;
                foreach (CellGeometry[] GeomtryColumn in CellsGeometry)
                {
                    if (DisplayedColumns[columnIndex].DataType == DataColumnValueType.Bool)
                    {
                        DrawCheckBoxColumnCells(IsEditing, GeomtryColumn, DisplayedColumns[columnIndex] as CheckBoxColumn, columnIndex, IsActive, ForegroundText);
                    }
                    else
                    {
                        DrawColumnCells(IsEditing, DisplayedColumns[columnIndex], GeomtryColumn, columnIndex, ForegroundText, IsActive);
                    }
                    columnIndex++;
                }

                double Width = CellsGeometry.GridWidth;
                double Height = CellsGeometry.GridHeight;

                // Closes the bottom and right edges of the whole grid, which no cell draws itself.
                DrawHorizontalGridLine(new Point(0, Height), Width);
                DrawVerticalGridLine(new Point(Width, 0), Height);
            }
            finally
            {
                // No timer is started here. These entries report what the cell, text and check box
                // timers built up across the DrawCell, DrawCellText and DrawCheckBoxCell calls.
                mLogDataTimer.Add("Cells", ChronometerWrapper.Counter(RENDER_CELLS_TIME), ChronometerWrapper.Time(RENDER_CELLS_TIME));
                mLogDataTimer.Add("Text", ChronometerWrapper.Counter(RENDER_TEXT_TIME), ChronometerWrapper.Time(RENDER_TEXT_TIME));
                mLogDataTimer.Add("CheckB", ChronometerWrapper.Counter(RENDER_CHECKBOX_TIME), ChronometerWrapper.Time(RENDER_CHECKBOX_TIME));
            }
        }

        public Brush CursorBrush
        {
            get { return mCursorBrush; }
            set { mCursorBrush = value; }
        }

        public Brush CellBrush
        {
            get { return mCellBrush; }
            set { mCellBrush = value; }
        }

        public Brush GridLineBrush
        {
            get { return mGridLineBrush; }
            set { mGridLineBrush = value; }
        }

        public Brush TraceCursorBrush
        {
            get { return mTraceCursorBrush; }
            set { mTraceCursorBrush = value; }
        }

        /// <summary>
        /// Defaults to 1. Changing it changes both the line widths and the inset of every cell
        /// fill.
        /// </summary>
        public double GridLineThickness
        {
            get { return mGridLineThickness; }
            set { mGridLineThickness = value; }
        }

        /// <summary>
        /// Maps a displayed row index to its item. When it is unset or returns null, that row's
        /// text, check box, ID value and comment thumb are not drawn.
        /// </summary>
        public GetDisplayedItemDelegate OnGetDisplayedItem
        {
            get { return mOnGetItem; }
            set { mOnGetItem = value; }
        }
    }
}
