/*
 * Holds the placement and columns of one report table: position, row height, measure mode, no-data
 * message, footer and a column collection. The column widths give the table width.
 */
namespace General.ControlsBuilder.PreviewReport
{
    using System;
    using System.Drawing;

    public class ReportTableLayout
	{
        private Int32 m_width = 0;
        private Single m_rowHeight = 1.0F;
        private Boolean m_isCharacterMeasure = true;

        /// <summary>
        /// The initial X is the shared default text indent times 100, read when each layout is
        /// created. An indent of 0.2 gives 20, and later changes to the default do not move
        /// existing layouts.
        /// </summary>
        private Point m_origin = new Point(
            (Int32)(StyleManager.DefaultText.Indent * 100.0F),
            0);

        public ReportTableLayout(String name)
        {
            this.TableName = name;
            this.Footer = string.Empty;
            this.Columns = new ColumnDescriptionCollection();
        }

        public String TableName
        { get; set; }

        public Point Position
        {
            get { return this.m_origin; }
            set { this.m_origin = value; }
        }

        /// <summary>
        /// Sums the column widths on the first read and caches the total. For example, columns of
        /// 100 and 50 give 150, and columns added after that read are not counted. While the total
        /// is 0 (no columns, or all zero widths), it is summed again on each read.
        /// </summary>
        public Int32 Width
        {
            get
            {
                if (this.m_width == 0)
                {
                    for (Int32 i = 0; i < this.Columns.Descriptions.Count; i++)
                    {
                        this.m_width += this.Columns.Descriptions[i].Width;
                    }
                }

                return this.m_width;
            }
        }

        public Single RowHeight
        {
            get { return this.m_rowHeight; }
            set { this.m_rowHeight = value; }
        }

        public Boolean MeasureInCharacters
        {
            get { return this.m_isCharacterMeasure; }
            set { this.m_isCharacterMeasure = value; }
        }

        public String NoDataMessage
        { get; set; }

        public String Footer
        { get; set; }

        public ColumnDescriptionCollection Columns
        { get; private set; }
    }
}
