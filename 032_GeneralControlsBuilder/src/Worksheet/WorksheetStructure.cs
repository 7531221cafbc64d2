using System.Collections;
using System.Collections.Generic;
using System.Windows;

namespace General.ControlsBuilder.Worksheet
{
    /// <summary>
    /// Data structure, in a fast approach, to use in the viewmodel converted inside the View
    /// </summary>
    public class WorksheetStructure
    {
        private readonly string m_sourceName;
        private readonly IReadOnlyCollection<ColumnData> m_columns;
        private readonly HeadingGroupData[] m_headingGroups;
        private IPropertyLinker<IEnumerable>? m_linker;
        private CommentsConfiguration? m_commnetsConfiguration;
        /// <summary>
        /// Columns and headings stay fixed after construction, while the collection, comments,
        /// linker and read-only flag can be replaced later.
        /// </summary>
        private IEnumerable m_collectionData;

        public WorksheetStructure(string sourceName, IReadOnlyCollection<ColumnData> columns,
            HeadingGroupData[] headingGroups, IEnumerable collectionData)
        {
            m_sourceName = sourceName;
            m_columns = columns;
            m_headingGroups = headingGroups;
            m_collectionData = collectionData;
        }



        public string SourceName => m_sourceName;

        /// <summary>
        /// This worksheet reader uses a fixed column configuration, other types of columns worksheet can require
        /// different configurations, It could be customized in the future
        /// </summary>
        public IReadOnlyCollection<ColumnData> Columns => m_columns;

        /// <summary>
        /// Now the bottom grid take the data from the heading group data, but eventually it could use the same
        /// columns as the top grid in a new instance of the worksheet data structure
        /// </summary>
        public bool HasHeadings()
        {
            // A null or empty heading array both count as having no headings.
            return m_headingGroups != null && m_headingGroups.Length > 0;
        }

        public HeadingGroupData[] HeadingGroups => m_headingGroups;


        public IEnumerable CollectionData
        {
            get { return m_collectionData; }
            set { m_collectionData = value; }
        }

        public bool HasCommentConfig()
        {
            return m_commnetsConfiguration != null;
        }

        public CommentsConfiguration? CommentsConfiguration
        {
            get { return m_commnetsConfiguration; }
            set { m_commnetsConfiguration = value; }
        }

        public IPropertyLinker<IEnumerable>? Linker
        {
            get { return m_linker; }
            set { m_linker = value; }
        }

        public bool IsReadOnly { get; set; }

    }
}
