/*
 * Identifies a report item by a Guid and a title, both fixed at construction. The table entity
 * gets a fresh Guid, an ArrayList data source and a layout created on demand. The layout's table
 * name is the entity title.
 */
using System;
using System.Collections;

namespace General.ControlsBuilder.PreviewReport
{
	public class ReportEntity
	{
		private readonly Guid m_guid;
		private readonly String m_title;

		public ReportEntity(Guid guid, String title)
		{
			this.m_guid = guid;
			this.m_title = title;
		}

		public Guid Guid
		{ get { return this.m_guid; } }

		public String Title
		{ get { return this.m_title; } }
	}

	public class ReportGeneralTableEntity : ReportEntity
	{
		private ReportTableLayout m_nodeTableDef;

		public ReportGeneralTableEntity(String title)
			: base(Guid.NewGuid(), title)
		{
		}

		/// <summary>
		/// Each call replaces any earlier layout with a new, empty one. Layout returns null until
		/// the first call.
		/// </summary>
		public ReportTableLayout AddLayout()
		{
			this.m_nodeTableDef = new ReportTableLayout(Title);
			return this.m_nodeTableDef;
		}

		public ArrayList DataSource
		{
			get;
			set;
		}

		public ReportTableLayout Layout
		{ get { return this.m_nodeTableDef; } }
	}
}
