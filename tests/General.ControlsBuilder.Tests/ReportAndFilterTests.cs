/*
 * Covers four report and display-table pieces on their own. Note and general report styles are
 * saved to XML and read back, the quantity filter column is parsed by its type converter and
 * compared, and an integer editor validation exception's text is checked. The two style tests
 * export to an XElement and import that same element into a second instance.
 */
using System.ComponentModel;
using System.Drawing;
using System.Xml.Linq;
using General.ControlsBuilder.DisplayTable;
using General.ControlsBuilder.PreviewReport;
using Xunit;

namespace General.ControlsBuilder.Tests
{
    public class ReportAndFilterTests
    {
        [Fact]
        public void NoteStyle_ExportThenImport_RestoresTheSavedSettings()
        {
            // HasHeader is set only to show that the round trip drops it, since the fresh
            // NoteStyle comes back with it false.
            var style = new NoteStyle { Width = 5.5f, Indent = 0.5f, Alignment = ItemAlignment.Right, HasBorder = true, BorderColor = Color.Red, BorderWidth = 3, HasHeader = true };
            var xml = new XElement("Note");
            style.Export(xml);

            var read = new NoteStyle();
            read.Import(xml);
            Assert.Equal(5.5f, read.Width);
            Assert.Equal(0.5f, read.Indent);
            Assert.Equal(ItemAlignment.Right, read.Alignment);
            Assert.True(read.HasBorder);
            // Comparing ARGB values leaves out the colour name, which Color equality also
            // compares.
            Assert.Equal(Color.Red.ToArgb(), read.BorderColor.ToArgb());
            Assert.Equal(3, read.BorderWidth);
            // HasHeader is not saved.
            Assert.False(read.HasHeader);

            // Note_Alignment is read as a second name for Alignment (1 is Center).
            read.Import(XElement.Parse("<Note><Note_Alignment>1</Note_Alignment></Note>"));
            Assert.Equal(ItemAlignment.Center, read.Alignment);
        }

        [Fact]
        public void GeneralStyle_ExportThenImport_KeepsCustomPaperAndItsSize()
        {
            // Both styles are clones, so the shared DefaultGeneral is never changed here.
            ISxGeneralStyle style = StyleManager.DefaultGeneral.Clone();
            // With Custom paper, the explicit width and height must survive the round trip.
            style.PrintPaper = "Custom";
            style.PageWidth = 900;
            style.PageHeight = 1200;
            var xml = new XElement("General");
            style.Export(xml);

            ISxGeneralStyle read = StyleManager.DefaultGeneral.Clone();
            read.Import(xml);
            Assert.Equal("Custom", read.PrintPaper);
            Assert.Equal(900, read.PageWidth);
            Assert.Equal(1200, read.PageHeight);
        }

        [Fact]
        public void QuantityFilter_ParsesTextAndComparesUnitlessValuesByNumberOnly()
        {
            // The converter registered for QuantityFilterColumn parses text such as "5 mm" into a
            // column value.
            var converter = TypeDescriptor.GetConverter(typeof(QuantityFilterColumn));
            var fiveMm = (QuantityFilterColumn)converter.ConvertFrom("5 mm");

            // 5 mm against 3 mm and against 1 cm compare in units: 5 > 3, 5 < 10.
            Assert.True(fiveMm > (QuantityFilterColumn)converter.ConvertFrom("3 mm"));
            Assert.True(fiveMm < (QuantityFilterColumn)converter.ConvertFrom("1 cm"));
            // Equals compares in units as well, and 0.5 cm is 5 mm.
            Assert.True(fiveMm.Equals(converter.ConvertFrom("0.5 cm")));
            // A unitless right-hand side compares raw numbers: 5 > 3 and 5 == 5, whatever the unit.
            Assert.True(fiveMm > (QuantityFilterColumn)converter.ConvertFrom("3"));
            Assert.True(fiveMm.Equals(converter.ConvertFrom("5")));
        }

        [Fact]
        public void EditorValidationException_FormatsTheTableTextWithTheValue()
        {
            // The message is the ERROR_INVALID_INTEGER_TYPE text with {0} replaced by the value.
            Assert.Equal("Tipo entero incorrecto para la propiedad abc", new IntEditorValidationException("abc").Message);
        }
    }
}
