/*
 * Holds text formatting (font, fore and back colours, a name and an indent) with XML save and
 * load. New instances start as 8-point Tahoma, black on white. Export writes the font family name,
 * the size and both colours. Import rebuilds the font from those, falling back to Tahoma and 8 for
 * any missing part.
 */
using System;
using System.Drawing;
using System.Xml.Linq;

namespace General.ControlsBuilder.PreviewReport
{
	internal class TextStyle : ISxTextStyle, IReportStyle, IDisposable
	{
		public Color BackColor { get; set; }

		public Color ForeColor { get; set; }

		public string Name { get; set; }

		public Font Font { get; set; }

		public float Indent { get; set; }

		public TextStyle()
		{
			this.Font = new Font("Tahoma", 8.0F);
			this.BackColor = Color.White;
			this.ForeColor = Color.Black;
		}

		/// <summary>
		/// Font is a reference type, so the clone shares the same Font object as the source. Indent
		/// is not carried over and stays 0.
		/// </summary>
		public ISxTextStyle Clone()
		{
			var cm = new TextStyle();
			cm.BackColor = this.BackColor;
			cm.ForeColor = this.ForeColor;
			cm.Name = this.Name;
			cm.Font = this.Font;

			return cm;
		}

		public void Copy(ISxTextStyle style)
		{
			this.BackColor = style.BackColor;
			this.ForeColor = style.ForeColor;
			this.Name = style.Name;
			this.Font = style.Font;
		}

		/// <summary>
		/// The body is empty, so Dispose releases nothing, including the Font.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			this.Dispose(true);
		}

		/// <summary>
		/// Name and Indent are not written. A null parent or a null Font throws
		/// NullReferenceException.
		/// </summary>
		public void Export(XElement parent)
		{
			parent.Add(
				new XElement("FontName", Font.FontFamily.Name),
				new XElement("FontSize", Font.Size.ToString()),
				new XElement("BackColor", ColorTranslator.ToHtml(BackColor)),
				new XElement("ForeColor", ColorTranslator.ToHtml(ForeColor)));
		}

		/// <summary>
		/// Always creates a new Font, even when neither font element exists. Colours keep their
		/// current values when their elements are missing. A null parent throws
		/// NullReferenceException.
		/// </summary>
		public void Import(XElement parent)
		{
			String fontName = "Tahoma";
			Single fontSize = 8.0F;

			XElement fontNameElement = parent.Element("FontName");
			if (fontNameElement != null)
				fontName = Convert.ToString(fontNameElement.Value);
	
			XElement fontSizeElement = parent.Element("FontSize");
			if (fontSizeElement != null)
				fontSize = Convert.ToSingle(fontSizeElement.Value);

			this.Font = new Font(fontName, fontSize);
				
			XElement bkColorElement = parent.Element("BackColor");
			if (bkColorElement != null)
				BackColor = ColorTranslator.FromHtml(bkColorElement.Value);

			XElement forColorElement = parent.Element("ForeColor");
			if (forColorElement != null)
				ForeColor = ColorTranslator.FromHtml(forColorElement.Value);
		}
	}
}
