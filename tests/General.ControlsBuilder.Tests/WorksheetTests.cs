/*
 * Checks the two ways WorksheetStructureConstructor builds a worksheet structure.
 * CreateFromCollectionType reads the row type behind a generic collection: its Persistent name,
 * its indexed Column members and its column group headings. CreateFromElements takes a name and
 * column configurations and binds each column to a cell position of an IRowData row. Both return
 * columns whose linkers read and write the rows they are given.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;
using General.ControlsBuilder.Worksheet;
using General.Core;
using Xunit;

namespace General.ControlsBuilder.Tests
{
    public class WorksheetTests
    {
        public enum Side { Near, Far }

        /// <summary>
        /// ColumnGroupHeading spans columns 2 to 3 by index, both ends included, which here are
        /// Axial and Ratio.
        /// </summary>
        [Persistent("Loads")]
        [ColumnGroupHeading("Forces", 2, 3)]
        public class LoadRow
        {
            /// <summary>
            /// ColumnId makes this the Id column, whatever its type.
            /// </summary>
            [Indexing(0)]
            [ColumnId]
            public int Number { get; set; }

            [Indexing(1)]
            [Column("Case")]
            public string Case { get; set; }

            [Indexing(2)]
            [Column("Axial")]
            [QuantitySpecifications("10 kN")]
            public Quantity Axial { get; set; }

            [Indexing(3)]
            [Column(Readonly = true)]
            public double Ratio { get; set; }

            /// <summary>
            /// An enum type gives a List column offering its values.
            /// </summary>
            [Indexing(4)]
            [Column("Side")]
            public Side Side { get; set; }

            [Indexing(5)]
            [Column("Active")]
            public bool? Active { get; set; }
        }

        /// <summary>
        /// Carries no annotations, so there is nothing to build columns from.
        /// </summary>
        public class NoColumns
        {
            public int Number { get; set; }
        }

        [Fact]
        public void CreateFromCollectionType_BuildsColumnsAndHeadingsFromTheAnnotations()
        {
            var rows = new List<LoadRow> { new LoadRow { Number = 7, Case = "Dead", Ratio = 0.5 } };
            // The row type comes from the collection's generic argument; the rows themselves only
            // matter to the linkers.
            var structure = new WorksheetStructureConstructor().CreateFromCollectionType(rows);
            var columns = structure.Columns.ToArray();

            Assert.Equal("Loads", structure.SourceName);
            // One column per index, in index order; bool? is assignable from bool, so it is a Bool column.
            Assert.Equal(new[] { ColumnDataType.Id, ColumnDataType.String, ColumnDataType.Quantity, ColumnDataType.Double, ColumnDataType.List, ColumnDataType.Bool },
                columns.Select(c => c.DataType).ToArray());
            Assert.Equal(new[] { "Number", "Case", "Axial", "Ratio", "Side", "Active" }, columns.Select(c => c.Title).ToArray());
            // An Id column left at Default is centred; the others keep Default.
            Assert.Equal(ColumnCellJustification.Center, columns[0].CellJustification);
            Assert.Equal(ColumnCellJustification.Default, columns[1].CellJustification);
            Assert.True(columns[3].Readonly);
            Assert.True(columns[5].IsNullable);
            // Enum columns list every declared value.
            Assert.Equal(new object[] { Side.Near, Side.Far }, ((ListColumnData)columns[4]).ValueList.Cast<IDisplayedKeyValuePair>().Select(p => p.Key).ToArray());
            // Column linkers read the row they are given.
            Assert.Equal("Dead", ((StringColumnData)columns[1]).LinkedData.GetValue(rows[0]));

            // The group over columns 2..3 is padded by untitled groups over 0..1 and 4..5 (six columns).
            Assert.Equal(new[] { "(0,1)", "Forces(2,3)", "(4,5)" },
                structure.HeadingGroups.Select(g => g.Title + "(" + g.Start + "," + g.End + ")").ToArray());
        }

        [Fact]
        public void CreateFromCollectionType_RejectsTypesWithoutColumnsAndNonGenericCollections()
        {
            var constructor = new WorksheetStructureConstructor();
            var ex = Assert.Throws<Exception>(() => constructor.CreateFromCollectionType(new List<NoColumns>()));
            Assert.Contains("does not have any columns configured", ex.Message);
            // A non-generic collection gives no row type and is rejected with ArgumentException.
            // Assert.Throws matches the exact type, so the missing-columns case above throws a
            // plain Exception.
            Assert.Throws<ArgumentException>(() => constructor.CreateFromCollectionType(new System.Collections.ArrayList()));
        }

        /// <summary>
        /// A row reached only through its integer indexer, the form CreateFromElements binds to.
        /// </summary>
        private class Row : IRowData
        {
            public readonly object[] Cells;
            public Row(params object[] cells) { Cells = cells; }
            public object this[int index] { get => Cells[index]; set => Cells[index] = value; }
        }

        [Fact]
        public void CreateFromElements_BindsEachColumnToItsCellPosition()
        {
            var row = new Row("Dead", 3.0);
            // The first configuration gives only a name and a type; the second also gives a width
            // of 60 and an empty text.
            var structure = new WorksheetStructureConstructor().CreateFromElements("Loads",
                new[] { new ColumnConfiguration("Case", ColumnDataType.String), new ColumnConfiguration("Ratio", ColumnDataType.Double, 60, "") },
                null, new[] { row });
            var columns = structure.Columns.ToArray();

            // Each column's property path is an index into the row, in configuration order.
            Assert.Equal(new[] { ".[0]", ".[1]" }, columns.Select(c => c.PropertyName).ToArray());
            // A zero width asks for automatic width.
            Assert.True(columns[0].AutoAdjustWidth);
            Assert.False(columns[1].AutoAdjustWidth);
            ((DoubleColumnData)columns[1]).LinkedData.SetValue(row, 4.5);
            Assert.Equal(4.5, row.Cells[1]);
            Assert.Equal("Dead", ((StringColumnData)columns[0]).LinkedData.GetValue(row));
        }
    }
}
