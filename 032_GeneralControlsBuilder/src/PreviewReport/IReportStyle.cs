/*
 * Base report style: an indent, plus export to and import from XML through XElement.
 */
using System.Xml.Linq;

namespace General.ControlsBuilder.PreviewReport
{
    public interface IReportStyle
    {
        float Indent { get; set; }

        void Export(XElement parent);

        void Import(XElement ele);
    }
}
