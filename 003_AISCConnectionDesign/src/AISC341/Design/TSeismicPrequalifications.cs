/*
 * Base for seismic prequalification checks that write their results into a design report.
 * Subclasses supply Report and ReportPermisibleValues and build them from the protected helpers.
 * Each helper forwards straight to the ConnectionDesigner passed to the constructor, so all output
 * lands in that designer's report. The class holds no other state.
 */
using AISCConnectionDesign.AISC360.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;

namespace AISCConnectionDesign.AISC341.Design
{
    public abstract class TSeismicPrequalifications
    {
        readonly ConnectionDesigner m_designer;
        #region Abstract Functions
        public abstract void Report();

        public abstract void ReportPermisibleValues();
        #endregion
        #region Report Functions
        protected void ReportBegin(EParagraphType Paragraph, string Name)
        {
            m_designer.ReportBegin(Paragraph, Name);
        }

        protected void ReportEnd()
        {
            m_designer.ReportEnd();
        }

        protected void ReportCheck(string Description, DoubleCheckDelegate GeometryProcedure, DataType DataType)
        {
            m_designer.ReportCheck(Description, GeometryProcedure, DataType);
        }
        /// <summary>
        /// Same as ReportCheck with the data type fixed to DataType.NoUnits, so callers need not
        /// pass it.
        /// </summary>
        protected void ReportDimensionGeometryNoUnits(string Description, DoubleCheckDelegate GeometryProcedure)
        {
            m_designer.ReportCheck(Description, GeometryProcedure, DataType.NoUnits);
        }

        /// <summary>
        /// Takes an integer-valued delegate and reports it with IntDataType.None, which routes to
        /// the designer's integer form of ReportCheck.
        /// </summary>
        protected void ReportWeldDimensionGeometry(string Description, IntegerCheckDelegate GeometryProcedure)
        {
            m_designer.ReportCheck(Description, GeometryProcedure, IntDataType.None);
        }

        /// <summary>
        /// Create a new Datable to be placed in the report.
        /// </summary>
        /// <param name="Name"> Table Name</param>
        protected void ReportDataTable(string Name, IDataTable DataTable)
        {
            m_designer.ReportDataTable(Name, DataTable);
        }

        /// <summary>
        /// Create a new Datable to be placed in the report.
        /// </summary>
        /// <param name="Name"> Table Name</param>
        protected void ReportDataTableTypified(string Name, IDataTable DataTable, EDataTableType TableType)
        {
            m_designer.ReportDataTableTypified(Name, DataTable, TableType);
        }
        /// <summary>
        /// Forwards to the designer's ReportTitle, so a note is emitted the same way a title is.
        /// </summary>
        protected void ReportNote(string Text)
        {
            m_designer.ReportTitle(Text);
        }
        #endregion
        public TSeismicPrequalifications(ConnectionDesigner Designer)
        {
            m_designer = Designer;
        }
    }
}
