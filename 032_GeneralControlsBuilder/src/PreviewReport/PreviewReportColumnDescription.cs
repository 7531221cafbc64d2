/*
 * Describes the columns of a report table. ColumnDescription holds width, header text, precision,
 * unit type and name, and header and cell alignment. All its setters except Width are internal, so
 * code outside the assembly builds one through the string, decimal or quantity converter classes.
 * Each converter fills a complete description in its constructor. ColumnDescriptionCollection asks
 * each added converter for its description and keeps the results in insertion order.
 */
using System.Collections.Generic;

namespace General.ControlsBuilder.PreviewReport
{
	public class ColumnDescription
	{
		public int Width { get; set; }
		public string Text { get; internal set; }
		public int Precision { get; internal set; }
		public string UnitType { get; internal set; }
		public string UnitName { get; internal set; }
		public TextAlignType HeadAlignment { get; internal set; }
		public TextAlignType ColAlignment { get; internal set; }
	}

	/// <summary>
	/// Text column: precision 0 and empty unit type and name. Both alignments default to Midcenter.
	/// </summary>
	public class StringColumnDescription : IColumnDescriptionConverter
	{
		private ColumnDescription m_description;

		public StringColumnDescription(int width, string header,
			TextAlignType headerAlign = TextAlignType.Midcenter,
			TextAlignType textAlign = TextAlignType.Midcenter)
		{
			this.m_description = new ColumnDescription();
			this.m_description.Width = width;
			this.m_description.Text = header;
			this.m_description.Precision = 0;
			this.m_description.UnitType = string.Empty;
			this.m_description.UnitName = string.Empty;
			this.m_description.HeadAlignment = headerAlign;
			this.m_description.ColAlignment = textAlign;
		}

		/// <summary>
		/// Returns the same instance on every call. Adding one converter twice therefore puts one
		/// shared object in the collection twice, and a later Width change through either entry
		/// shows in both.
		/// </summary>
		public ColumnDescription ConvertTo()
		{
			return this.m_description;
		}
	}

	/// <summary>
	/// Numeric column with the given precision and empty unit fields.
	/// </summary>
	public class DecimalColumnDescription : IColumnDescriptionConverter
	{
		private ColumnDescription m_description;

		public DecimalColumnDescription(int width, string header, int precision,
			TextAlignType headerAlign = TextAlignType.Midcenter,
			TextAlignType textAlign = TextAlignType.Midcenter)
		{
			this.m_description = new ColumnDescription();
			this.m_description.Width = width;
			this.m_description.Text = header;
			this.m_description.Precision = precision;
			this.m_description.UnitType = string.Empty;
			this.m_description.UnitName = string.Empty;
			this.m_description.HeadAlignment = headerAlign;
			this.m_description.ColAlignment = textAlign;
		}

		public ColumnDescription ConvertTo()
		{
			return this.m_description;
		}
	}

	/// <summary>
	/// Sets every field, including unit type and name, as passed. Null strings are stored as null.
	/// </summary>
	public class QuantityColumnDescription : IColumnDescriptionConverter
	{
		private ColumnDescription m_description;

		public QuantityColumnDescription(int width, string header, int precision,
			string unitType, string unit, TextAlignType headerAlign = TextAlignType.Midcenter,
			TextAlignType textAlign = TextAlignType.Midcenter)
		{
			this.m_description = new ColumnDescription();
			this.m_description.Width = width;
			this.m_description.Text = header;
			this.m_description.Precision = precision;
			this.m_description.UnitType = unitType;
			this.m_description.UnitName = unit;
			this.m_description.HeadAlignment = headerAlign;
			this.m_description.ColAlignment = textAlign;
		}

		public ColumnDescription ConvertTo()
		{
			return this.m_description;
		}
	}

	public class ColumnDescriptionCollection
	{
		private List<ColumnDescription> m_descriptions;

		public ColumnDescriptionCollection()
		{
			this.m_descriptions = new List<ColumnDescription>();
		}

		/// <summary>
		/// A null converter throws NullReferenceException. Duplicates are not checked.
		/// </summary>
		public void Add(IColumnDescriptionConverter coldescrconverter)
		{
			ColumnDescription col = coldescrconverter.ConvertTo();
			this.m_descriptions.Add(col);
		}

		/// <summary>
		/// Exposes the live list through a read-only interface, so later Add calls show up in
		/// references already handed out.
		/// </summary>
		public IReadOnlyList<ColumnDescription> Descriptions
		{ get { return this.m_descriptions; } }
	}
}
