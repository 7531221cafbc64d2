/*
 * Style settings for three kinds of report item: notes, RTF blocks and custom controls. Each class
 * sets defaults in its constructor; Clone returns a new instance with the same values, and Copy
 * overwrites the current values from another style. Export appends one child element per setting
 * to a parent element, with XML comments spelling out the numeric codes, and Import reads such
 * elements back by name. Import leaves a setting unchanged when its element is absent, ignores
 * unknown names and accepts some alternate names.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using General.Core;


namespace General.ControlsBuilder.PreviewReport
{

    public class NoteStyle : ISxNoteStyle, IReportStyle
    {
        public NoteStyle()
        {
            // Text and header styles start as fresh TextStyle instances rather than null.
            NoteTextStyle = new TextStyle();
            HeaderStyle = new TextStyle();
            IgnoreBorder = false;
            Width = 6.3f;
            Indent = 0.2f;
            Alignment = ItemAlignment.Left;
        }

        public ISxNoteStyle Clone()
        {
            // The text and header style references are handed to the clone rather than recreated.
            return new NoteStyle()
            {
                NoteTextStyle = NoteTextStyle,
                HeaderStyle = HeaderStyle,
                BorderColor = BorderColor,
                BorderWidth = BorderWidth,
                HasBorder = HasBorder,
                Alignment = Alignment,
                Width = Width,
                IgnoreBorder = IgnoreBorder,
                Indent = Indent
            };
        }

        public void Copy(ISxNoteStyle style)
        {
            NoteTextStyle = style.NoteTextStyle;
            HeaderStyle = style.HeaderStyle;
            BorderColor = style.BorderColor;
            BorderWidth = style.BorderWidth;
            HasBorder = style.HasBorder;
            Alignment = style.Alignment;
            Width = style.Width;
            IgnoreBorder = style.IgnoreBorder;
            Indent = style.Indent;
        }

        /// <summary>
        /// Internal setter: code outside this assembly changes these only through Copy.
        /// </summary>
        public ISxTextStyle NoteTextStyle { get; internal set; }
        public ISxTextStyle HeaderStyle { get; internal set; }
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public bool HasBorder { get; set; }
        public bool IgnoreBorder { get; set; }
        public bool HasHeader { get; set; }
        public ItemAlignment Alignment { get; set; }
        public float Width { get; set; }
        public float Indent { get; set; }

        /// <summary>
        /// Numbers go through Convert.ToString, which uses the current culture: a Width of 6.3 is
        /// written "6.3" under an English culture and "6,3" under a German one. Import parses with
        /// the current culture too. HasBorder is written as 1 or 0 and BorderColor as an HTML color
        /// string. Only the layout settings are written, not the text styles.
        /// </summary>
        public void Export(XElement parent)
        {

            parent.Add(
                new XElement("Width", Convert.ToString(Width)),
            new XComment("0: left, 1: middle, 2: right"),
                new XElement("Alignment", Convert.ToInt32(Alignment)),
                new XElement("Indent", Convert.ToString(Indent)),
            new XComment("1: all border, 0: no border"),
                new XElement("HasBorder", Convert.ToString(Convert.ToInt32(HasBorder))),
                new XElement("BorderColor", ColorTranslator.ToHtml(BorderColor)),
                new XElement("BorderWidth", Convert.ToString(BorderWidth))
                    );
        }

        public void Import(XElement styleEle)
        {

            // A null element leaves every setting as it was.
            if (styleEle == null) return;

            // Walks every descendant node, not only direct children, so a matching name at any
            // depth sets the property and a later match overwrites an earlier one. A value that
            // does not parse throws, leaving settings read before it already changed.
            foreach (var node in from node in styleEle.DescendantNodes() select node)
            {
                if (node is XElement)
                {
                    var elem = (XElement)node;

                    switch (elem.Name.ToString())
                    {
                        case "Width":
                            Width = Convert.ToSingle(((XElement)node).Value);
                            break;
                        case "Alignment":
                        // Alternate name for the same setting.
                        case "Note_Alignment":
                            // Any integer is cast as is, without checking that it names a defined
                            // member.
                            Alignment = (ItemAlignment)Convert.ToInt32(((XElement)node).Value);
                            break;
                        case "HasBorder":
                            // "1" gives true, "0" false and any other integer true; text such as
                            // "true" fails in ToInt32 and throws.
                            HasBorder = Convert.ToBoolean(Convert.ToInt32(((XElement)node).Value));
                            break;
                        case "BorderWidth":
                            BorderWidth = Convert.ToInt32(((XElement)node).Value);
                            break;
                        case "BorderColor":
                            BorderColor = ColorTranslator.FromHtml(((XElement)node).Value);
                            break;
                        case "Indent":
                            Indent = Convert.ToSingle(((XElement)node).Value);
                            break;
                        default:
                            break;
                    }


                }
            }
        }
    }

    /// <summary>
    /// RTF block style; unlike the note style it has a back color and no text styles.
    /// </summary>
    public class RtfStyle : ISxRtfStyle, IReportStyle
    {
        /// <summary>
        /// BackColor, BorderColor, BorderWidth and HasBorder keep their type defaults.
        /// </summary>
        public RtfStyle()
        {
            Indent = 0.2f;
            Width = 6.3f;
            Alignment = ItemAlignment.Left;

        }

        public bool HasBorder { get; set; }
        public int BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color BackColor { get; set; }
        public ItemAlignment Alignment { get; set; }
        public float Width { get; set; }
        public float Indent { get; set; }

        public ISxRtfStyle Clone()
        {

            // Copies all seven settings into a new instance.
            return new RtfStyle()
            {
                BackColor = BackColor,
                BorderColor = BorderColor,
                BorderWidth = BorderWidth,
                HasBorder = HasBorder,
                Alignment = Alignment,
                Width = Width,
                Indent = Indent
            };
        }

        public void Copy(ISxRtfStyle style)
        {

            BackColor = style.BackColor;
            BorderColor = style.BorderColor;
            BorderWidth = style.BorderWidth;
            HasBorder = style.HasBorder;
            Alignment = style.Alignment;
            Width = style.Width;
            Indent = style.Indent;
        }

        public void Export(XElement parent)
        {
            // Same layout as the note export with BackColor written first; the same culture rule
            // applies to the numbers.
            parent.Add(
                new XElement("BackColor", ColorTranslator.ToHtml(BackColor)),
                new XElement("Width", Convert.ToString(Width)),
            new XComment("0: left, 1: middle, 2: right"),
                new XElement("Alignment", Convert.ToInt32(Alignment)),
                new XElement("Indent", Convert.ToString(Indent)),
            new XComment("1: all border, 0: no border"),
                new XElement("HasBorder", Convert.ToString(Convert.ToInt32(HasBorder))),
                new XElement("BorderColor", ColorTranslator.ToHtml(BorderColor)),
                new XElement("BorderWidth", Convert.ToString(BorderWidth))
                    );
        }

        public void Import(XElement styleEle)
        {
            if (styleEle == null) return;
            // Same descendant walk as the note import, also accepting RTFWidth, RTFBack_Color,
            // RTFBorder_Width and RTFBorder_Color as alternate names.
            foreach (var node in from node in styleEle.DescendantNodes() select node)
            {
                if (node is XElement)
                {
                    var elem = (XElement)node;
                    switch (elem.Name.ToString())
                    {
                        case "Width":
                        case "RTFWidth":
                            Width = Convert.ToSingle(((XElement)node).Value);
                            break;
                        case "Alignment":
                            Alignment = (ItemAlignment)Convert.ToInt32(((XElement)node).Value);
                            break;
                        case "BackColor":
                        case "RTFBack_Color":
                            BackColor = ColorTranslator.FromHtml(((XElement)node).Value);
                            break;
                        case "HasBorder":
                            // Parsed to an integer first, so only numeric text is accepted.
                            var val  = Convert.ToInt32(((XElement)node).Value);
                            HasBorder = Convert.ToBoolean(val);
                            break;
                        case "BorderWidth":
                        case "RTFBorder_Width":
                            BorderWidth = Convert.ToInt32(((XElement)node).Value);
                            break;
                        case "BorderColor":
                        case "RTFBorder_Color":
                            BorderColor = ColorTranslator.FromHtml(((XElement)node).Value);
                            break;
                        case "Indent":
                            Indent = Convert.ToSingle(((XElement)node).Value);
                            break;
                        default:
                            break;
                    }


                }
            }
        }
    }
    
    /// <summary>
    /// Custom control style with a size mode code and an explicit width and height.
    /// </summary>
    public class CustomCtrlStyle : ISxCustomCtrlStyle, IReportStyle
    {
        public CustomCtrlStyle()
        {
            // 1 selects page width by the code table the export writes: 0 full, 1 page width, 2
            // defined.
            SizeType = 1;
            Indent = 0.2f;
            Width = 6f;
            Height = 4.0f;
            Alignment = ItemAlignment.Left;
        }


        public ISxCustomCtrlStyle Clone()
        {
            return new CustomCtrlStyle()
            {
                SizeType = SizeType,
                Width = Width,
                Height = Height,
                Indent = Indent,
                Alignment = Alignment
            };
        }

        public void Copy(ISxCustomCtrlStyle style)
        {
            SizeType = style.SizeType;
            Width = style.Width;
            Height = style.Height;
            Alignment = style.Alignment;
            Indent = style.Indent;
        }


        public int SizeType { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public ItemAlignment Alignment { get; set; }
        public float Indent { get; set; }

        public void Export(XElement parent)
        {

            // Width and Height are written whatever SizeType is; numbers follow the current
            // culture as in the other exports.
            parent.Add(
        new XComment("0: full, 1: page width, 2: defined"),
                new XElement("SizeType", Convert.ToString(SizeType)),
                new XElement("Width", Convert.ToString(Width)),
                new XElement("Height", Convert.ToString(Height)),
        new XComment("0: left, 1: middle, 2: right"),
                new XElement("Alignment", Convert.ToInt32(Alignment)),
                new XElement("Indent", Convert.ToString(Indent))
                    );
        }

        public void Import(XElement styleEle)
        {
            if (styleEle == null) return;

            // Same descendant walk as the other imports, with no alternate names; SizeType accepts
            // any integer.
            foreach (var node in from node in styleEle.DescendantNodes() select node)
            {
                if (node is XElement)
                {
                    var elem = (XElement)node;

                    switch (elem.Name.ToString())
                    {
                        case "SizeType":
                            SizeType = Convert.ToInt32(((XElement)node).Value);
                            break;
                        case "Width":
                            Width = Convert.ToSingle(((XElement)node).Value);
                            break;
                        case "Height":
                            Height = Convert.ToSingle(((XElement)node).Value);
                            break;
                        case "Alignment":
                            Alignment = (ItemAlignment)Convert.ToInt32(((XElement)node).Value);
                            break;
                        case "Indent":
                            Indent = Convert.ToSingle(((XElement)node).Value);
                            break;
                        default:
                            break;
                    }


                }
            }
        }
    }

}
