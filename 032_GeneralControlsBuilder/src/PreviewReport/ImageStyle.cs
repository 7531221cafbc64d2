/*
 * Describes how an image is placed in a report and saves it to and loads it from XML. The settings
 * are size mode, width and height, alignment, indent and border. The constructor sets size type 1,
 * zero width and height, left alignment, a black border of width 1 and an indent of 0.2. Clone and
 * Copy carry settings between instances. Export and Import use the same element names, so each
 * reads what the other writes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

namespace General.ControlsBuilder.PreviewReport
{
	internal class ImageStyle : ISxImageStyle, IReportStyle
	{
		public ImageStyle()
		{
			this.SizeType = 1;
			this.Width = 0.0F;
			this.Height = 0.0F;
			this.Alignment = ItemAlignment.Left;
			this.HasBorder = true;
			this.BorderWidth = 1;
			this.BorderColor = Color.Black;
			this.Indent = 0.2F;
		}

		/// <summary>
		/// Copies size type, width, height, border flag, border width, border colour and indent.
		/// Alignment stays at the constructor's Left.
		/// </summary>
		public ISxImageStyle Clone()
		{
			var cm = new ImageStyle();
			cm.SizeType = this.SizeType;
			cm.Width = this.Width;
			cm.Height = this.Height;
			cm.HasBorder = this.HasBorder;
			cm.BorderWidth = this.BorderWidth;
			cm.BorderColor = this.BorderColor;
			cm.Indent = this.Indent;

			return cm;
		}

		/// <summary>
		/// Transfers the same seven values as Clone. A null style throws NullReferenceException.
		/// </summary>
		public void Copy(ISxImageStyle style)
		{
			this.SizeType = style.SizeType;
			this.Width = style.Width;
			this.Height = style.Height;
			this.HasBorder = style.HasBorder;
			this.BorderWidth = style.BorderWidth;
			this.BorderColor = style.BorderColor;
			this.Indent = style.Indent;
		}

		public int SizeType { get; set; }

		public float Width { get; set; }

		public float Height { get; set; }

		public ItemAlignment Alignment { get; set; }

		public bool HasBorder { get; set; }

		public int BorderWidth { get; set; }

		public Color BorderColor { get; set; }

		public float Indent { get; set; }

		/// <summary>
		/// A null parent writes nothing. Floats are written with Convert.ToString, which uses the
		/// current culture, so they parse back with Convert.ToSingle only under a culture with the
		/// same decimal separator. Colours go through ColorTranslator's HTML form, a colour name or
		/// #RRGGBB.
		/// </summary>
		public void Export(XElement parent)
		{
			if (parent == null) return;

			parent.Add(
				new XComment("0: full, 1: page width, 2: defined"),
				new XElement("SizeType", Convert.ToString(SizeType)),
				new XElement("Width", Convert.ToString(Width)),
				new XElement("Height", Convert.ToString(Height)),
				new XComment("0: left, 1: middle, 2: right"),
				new XElement("Alignment", Convert.ToInt32(Alignment)),
				new XElement("Indent", Convert.ToString(Indent)),
				new XComment("1: all border, 0: no border"),
				new XElement("HasBorder", Convert.ToString(Convert.ToInt32(HasBorder))),
				new XElement("BorderColor", ColorTranslator.ToHtml(BorderColor)),
				new XElement("BorderWidth", Convert.ToString(BorderWidth)));
		}

		/// <summary>
		/// Scans all descendant elements and accepts both the plain names Export writes and the
		/// Diagram_-prefixed names, so either form sets the same property. Unknown names are
		/// ignored, and missing ones leave values unchanged.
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
						case "SizeType":
							this.SizeType = Convert.ToInt32(element.Value);
							break;

						case "Width":
						case "Diagram_Width":
							this.Width = Convert.ToSingle(element.Value);
							break;

						case "Height":
						case "Diagram_Height":
							this.Height = Convert.ToSingle(element.Value);
							break;

						case "Alignment":
						case "Diagram_Alignment":
							// The number is cast to the enum with no range check, so the stored
							// codes must match the enum's values.
							this.Alignment = (ItemAlignment)Convert.ToInt32(element.Value);
							break;

						case "HasBorder":
						case "Diagram_HasBorder":
							this.HasBorder = Convert.ToBoolean(Convert.ToInt32(element.Value));
							break;

						case "BorderWidth":
						case "Diagram_BorderWd":
							this.BorderWidth = Convert.ToInt32(element.Value);
							break;

						case "BorderColor":
						case "Diagram_BorderColor":
							this.BorderColor = ColorTranslator.FromHtml(element.Value);
							break;

						case "Indent":
							this.Indent = Convert.ToSingle(element.Value);
							break;
					}
				}
			}
		}
	}
}
