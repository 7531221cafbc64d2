/*
 * Holds the page-level report settings and moves them to and from XML. These settings are paper,
 * size, orientation, margins, watermark flag, header and footer text, and logo path. The
 * constructor sets Letter paper at 850 by 1100 with margins of 50 on every side. Clone and Copy
 * move values between instances. Export writes flat child elements under a given parent, and
 * Import reads them back by element name. The two work as a pair: Import recognises the element
 * names, the 0/1/2 alignment code and the 0/1 flags that Export writes.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Xml.Linq;

namespace General.ControlsBuilder.PreviewReport
{
	internal class GeneralStyle : ISxGeneralStyle, IReportStyle
	{
		public GeneralStyle()
		{
			this.HeaderTextAlign = HeaderTextAlignment.Left;
			this.WaterMark = false;
			this.PrintPaper = "Letter";
			this.PageHeight = 1100;
			this.PageWidth = 850;
			Int32 Margin = 50;

			// The chained assignment gives all four margins the same value, 50.
			this.TopMargin =
				this.BottomMargin =
				this.RightMargin =
				this.LeftMargin = Margin;
		}

		/// <summary>
		/// Returns a new instance with the twelve paper, size, orientation, margin, alignment, logo
		/// and footer values copied, while HeaderText and Indent keep the constructor's state (null
		/// and 0).
		/// </summary>
		public ISxGeneralStyle Clone()
		{
			var cm = new GeneralStyle();
			cm.WaterMark = this.WaterMark;
			cm.Landscape = this.Landscape;
			cm.PageHeight = this.PageHeight;
			cm.PageWidth = this.PageWidth;
			cm.LeftMargin = this.LeftMargin;
			cm.RightMargin = this.RightMargin;
			cm.TopMargin = this.TopMargin;
			cm.BottomMargin = this.BottomMargin;
			cm.PrintPaper = this.PrintPaper;
			cm.HeaderTextAlign = this.HeaderTextAlign;
			cm.LogoPath = this.LogoPath;
			cm.FooterText = this.FooterText;

			return cm;
		}

		/// <summary>
		/// Overwrites the same twelve values from style. A null style throws NullReferenceException
		/// before anything is changed.
		/// </summary>
		public void Copy(ISxGeneralStyle style)
		{
			this.WaterMark = style.WaterMark;
			this.Landscape = style.Landscape;
			this.PageHeight = style.PageHeight;
			this.PageWidth = style.PageWidth;
			this.LeftMargin = style.LeftMargin;
			this.RightMargin = style.RightMargin;
			this.TopMargin = style.TopMargin;
			this.BottomMargin = style.BottomMargin;
			this.PrintPaper = style.PrintPaper;
			this.HeaderTextAlign = style.HeaderTextAlign;
			this.LogoPath = style.LogoPath;
			this.FooterText = style.FooterText;
		}

		public bool WaterMark { get; set; }

		public bool Landscape { get; set; }

		public int PageHeight { get; set; }

		public int PageWidth { get; set; }

		public int LeftMargin { get; set; }

		public int RightMargin { get; set; }

		public int TopMargin { get; set; }

		public int BottomMargin { get; set; }

		public string PrintPaper { get; set; }

		public string LogoPath { get; set; }

		public HeaderTextAlignment HeaderTextAlign { get; set; }

		public string HeaderText { get; set; }

		public string FooterText { get; set ; }

		public float Indent { get; set; }

		/// <summary>
		/// A null parent writes nothing. Null text properties become empty elements, which Import
		/// reads back as empty strings rather than null.
		/// </summary>
		public void Export(XElement parent)
		{
			if (parent == null)
				return;

			parent.Add(new XComment("Start Global Report Data"));

			parent.Add(new XElement("Header_Text", this.HeaderText));
			parent.Add(new XElement("Logo_Path", this.LogoPath));
			parent.Add(new XElement("Footer_Text", this.FooterText));
			parent.Add(new XComment("0:left,1:center,2:right"));

			// Turns the alignment into the numeric code named in the preceding XML comment. Any
			// value other than Center or Right is written as 0.
			Int32 val = 0;
			switch (this.HeaderTextAlign)
			{
				case HeaderTextAlignment.Center:
					val = 1;
					break;

				case HeaderTextAlignment.Right:
					val = 2;
					break;

				case HeaderTextAlignment.Left:
				default:
					val = 0;
					break;
			}

			parent.Add(new XElement("Header_Textalignment", val.ToString()));
			parent.Add(new XComment("1: true, 0: false"));

			// Convert.ToInt32 turns the flag into 1 or 0.
			val = Convert.ToInt32(WaterMark);
			parent.Add(new XElement("Has_Report_Watermark", val.ToString()));
			// For Custom paper the width and height are nested inside Print_Paper, e.g.
			// <Print_Paper>Custom<Custom_Paper_Width>900</Custom_Paper_Width>...</Print_Paper>.
			// For a named paper only the name is stored, and the page size is not written.
			XElement paperelem = new XElement("Print_Paper", PrintPaper);
			if (PrintPaper == "Custom")
			{
				paperelem.Add(new XElement("Custom_Paper_Width", Convert.ToString(PageWidth)));
				paperelem.Add(new XElement("Custom_Paper_Height", Convert.ToString(PageHeight)));
			}
			parent.Add(paperelem);

			parent.Add(new XComment("1: true, 0: false"));
			val = Convert.ToInt32(Landscape);
			parent.Add(new XElement("Landscape", Convert.ToString(val)));
			parent.Add(new XElement("Report_Margin",
				new XElement("Report_Margin_Left", Convert.ToString(LeftMargin)),
				new XElement("Report_Margin_Right", Convert.ToString(RightMargin)),
				new XElement("Report_Margin_Top", Convert.ToString(TopMargin)),
				new XElement("Report_Margin_Bottom", Convert.ToString(BottomMargin))));
			parent.Add(new XComment("End Global Report Data"));
		}

		/// <summary>
		/// Walks every descendant node, not only direct children, so the nested custom-paper
		/// elements are found too. Elements with other names are skipped, and properties without a
		/// matching element keep their current values. A non-numeric value in a numeric element
		/// makes Convert throw FormatException, and properties read before it stay changed.
		/// </summary>
		public void Import(XElement parent)
		{
			if (parent == null)
				return;

			foreach (var XNode1 in
				from node in parent.DescendantNodes()
				select node)
			{
				if ( XNode1 is XElement)
				{
					XElement element = (XElement)XNode1;
					switch (element.Name.ToString())
					{
						case "Header_Text":
							this.HeaderText = Convert.ToString(element.Value);
							break;

						case "Logo_Path":
							this.LogoPath = Convert.ToString(element.Value);
							break;

						case "Footer_Text":
							this.FooterText = Convert.ToString(element.Value);
							break;

						case "Header_Textalignment":
							// The number is cast straight to the enum with no range check.
							// Round-tripping therefore relies on the enum's values matching the
							// 0/1/2 codes that Export writes.
							this.HeaderTextAlign = (HeaderTextAlignment)Convert.ToInt32(element.Value);
							break;

						case "Has_Report_Watermark":
							// Any non-zero number reads as true, e.g. "2" gives true and "0" gives
							// false.
							this.WaterMark = Convert.ToBoolean(Convert.ToInt32(element.Value));
							break;

						case "Print_Paper":
							// Joins only the element's own text nodes, because Value would also
							// include the nested size elements. For the Custom example Value is
							// "Custom900...", whereas this gives "Custom".
							this.PrintPaper = string.Concat(element.Nodes().OfType<XText>().Select(t => t.Value));
							break;

						case "Landscape":
							this.Landscape = Convert.ToBoolean(Convert.ToInt32(element.Value));
							break;

						case "Custom_Paper_Width":
							this.PageWidth = Convert.ToInt32(element.Value);
							break;

						case "Custom_Paper_Height":
							this.PageHeight = Convert.ToInt32(element.Value);
							break;

						case "Report_Margin_Left":
							this.LeftMargin = Convert.ToInt32(element.Value);
							break;

						case "Report_Margin_Right":
							this.RightMargin = Convert.ToInt32(element.Value);
							break;

						case "Report_Margin_Top":
							this.TopMargin = Convert.ToInt32(element.Value);
							break;

						case "Report_Margin_Bottom":
							this.BottomMargin = Convert.ToInt32(element.Value);
							break;

						default:
							continue;
					}
				}
			}
		}
	}
}
