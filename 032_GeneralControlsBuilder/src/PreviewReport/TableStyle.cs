/*
 * Holds table-wide settings: background colour, header repeat, border type, border weight and
 * border colour. Defaults are a white background, a repeated header, all borders, black, and
 * weight 2.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace General.ControlsBuilder.PreviewReport
{
	public class TableStyle : ISxTableStyle, IReportStyle
	{
		public TableStyle()
		{
			this.BackColor = Color.White;
			this.HeaderRepeat = true;
			this.BorderType = TableCellBorder.All;
			this.BorderColor = Color.Black;
			this.BorderWeight = 2;
		}

		/// <summary>
		/// Copies only BackColor and HeaderRepeat. The clone's border settings are the constructor
		/// defaults.
		/// </summary>
		public ISxTableStyle Clone()
		{
			var cm = new TableStyle();
			cm.BackColor = this.BackColor;
			cm.HeaderRepeat = this.HeaderRepeat;

			return cm;
		}

		public void Copy(ISxTableStyle style)
		{
			this.BackColor = style.BackColor;
			this.HeaderRepeat = style.HeaderRepeat;
		}

		public Color BackColor { get; set; }

		public bool HeaderRepeat { get; set; }
		
		public TableCellBorder BorderType { get; set; }

		public int BorderWeight { get; set; }

		public Color BorderColor { get; set; }

		public float Indent { get; set; }

		/// <summary>
		/// Writes only the background colour and the header-repeat flag. A null parent throws
		/// NullReferenceException.
		/// </summary>
		public void Export(XElement parent)
		{
			parent.Add(
				new XElement("BackColor", System.Drawing.ColorTranslator.ToHtml(BackColor)),
				new XComment("0:No Repeat,1:Repeat"),
				new XElement("Header_Repeat", Convert.ToString(Convert.ToInt32(HeaderRepeat))));
		}

		/// <summary>
		/// Reads only direct children of parent, not deeper descendants, and absent elements leave
		/// values unchanged. Any positive Header_Repeat number counts as true, while 0 or a
		/// negative number is false.
		/// </summary>
		public void Import(XElement parent)
		{
			if (parent == null)
				return;

			XElement backColorElement = parent.Element("BackColor");
			if (backColorElement != null) 
				BackColor = System.Drawing.ColorTranslator.FromHtml(backColorElement.Value);

			XElement hdrRepeat = parent.Element("Header_Repeat");
			if (hdrRepeat != null)
				HeaderRepeat = Convert.ToInt32(hdrRepeat.Value) > 0;
		}
	}
}
