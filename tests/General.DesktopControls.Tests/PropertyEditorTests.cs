using System.Linq;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Xunit;

namespace General.DesktopControls.Tests
{
    /// <summary>Stands for a strings resource class: labels are its static string members.</summary>
    static class TestStrings
    {
        internal static string LABEL_WIDTH { get { return "Width"; } }
        internal static string LABEL_BOLT { get { return "Bolt"; } }
        internal static string LABEL_GROUP { get { return "Plate"; } }
    }

    enum Side { Left, Right }

    [PropertyGroup("LABEL_GROUP", typeof(TestStrings), 0, 1)]
    [PropertyGroup("MISSING_KEY", typeof(TestStrings), 2, 9)]
    class PlateVM
    {
        [Property(7, "LABEL_BOLT", typeof(TestStrings), OrderIndex = 2, Html = "Bolts", IsLeading = true)]
        public string Bolt { get; set; }


        [Property(3, "LABEL_WIDTH", typeof(TestStrings), OrderIndex = 0)]
        public int? Width { get; set; }

        [PropertyVisible(3)]
        public bool IsVisibleWidth { get { return true; } }

        [Property(4, "NO_SUCH_LABEL", typeof(TestStrings), OrderIndex = 1)]
        public int Rows { get; set; }

        [PropertyValues(4)]
        public DisplayedKeyValuePair<int>[] RowsList { get { return new[] { new DisplayedKeyValuePair<int>(1, "One") }; } }

        [Property(5, "LABEL_WIDTH", typeof(TestStrings), OrderIndex = 3)]
        public Side Side { get; set; }

        [Property(6, "LABEL_WIDTH", typeof(TestStrings), OrderIndex = 4)]
        public bool Welded { get { return false; } }

        public double NotAField { get; set; }
    }

    public class PropertyEditorTests
    {
        [Fact]
        public void Builder_ReadsFieldsInOrderIndexOrder()
        {
            var builder = new PropertiesBuilder();
            builder.Build(new PlateVM());
            // Order indexes 0..4 given by hand above; NotAField has no [Property].
            Assert.Equal(new[] { "Width", "Rows", "Bolt", "Side", "Welded" }, builder.PropertiesData.Select(p => p.PropertyName));

            var width = builder.PropertiesData[0];
            Assert.Equal("Width", width.DisplayName);
            Assert.Equal(DataTamplateType.TextBox, width.PropertyDataType);
            Assert.Equal(EFieldType.Int, width.DataValueType);
            Assert.True(width.IsNullable);
            Assert.Equal("IsVisibleWidth", width.VisibilityName);
            Assert.False(width.ReadOnly);
        }

        [Fact]
        public void Builder_PicksEditorFromTheMembersSharingTheId()
        {
            var builder = new PropertiesBuilder();
            builder.Build(new PlateVM());
            var data = builder.PropertiesData;

            // Rows: id 4 has a [PropertyValues] list, so it is a combo fed by that property.
            Assert.Equal(DataTamplateType.Combo, data[1].PropertyDataType);
            Assert.Equal("RowsList", data[1].ItemListProperty);
            Assert.Null(data[1].EnumValues);
            // Side: an enum without a list gives its own values.
            Assert.Equal(DataTamplateType.Combo, data[3].PropertyDataType);
            Assert.Equal(new[] { Side.Left, Side.Right }, data[3].EnumValues.Cast<Side>());
            // Welded: a bool with no setter is a read-only check box.
            Assert.Equal(DataTamplateType.CheckBox, data[4].PropertyDataType);
            Assert.True(data[4].ReadOnly);
        }


        [Fact]
        public void Labels_MissingFromTheResourceAreLeftEmpty()
        {
            var builder = new PropertiesBuilder();
            builder.Build(new PlateVM());
            // "NO_SUCH_LABEL" is not a member of TestStrings: the editor then shows the property name.
            Assert.Null(builder.PropertiesData[1].DisplayName);

            var groups = new GroupsBuilder().Build(typeof(PlateVM));
            Assert.Equal(new[] { "Plate", null }, groups.Select(g => g.Title).OrderBy(t => t == null));
            Assert.Contains(groups, g => g.Start == 2 && g.End == 9);
        }
    }
}
