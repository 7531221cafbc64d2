/*
 * Round-trips tables through a binary file: RawDataHandler.ExtractFrom takes a table's contents,
 * RawDataBinaryFileWriter stores them, RawDataBinaryFileReader reads back the record for a given
 * Guid, and AssignTo pours it into a table built with the same columns. The first test covers
 * every column kind, including self-references, arrays holding separator characters and nulls,
 * property sets and nested tables. The second writes two tables to one file and reads the later
 * one back by its Guid, and the third expects a refusal when a column's stored type differs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using General.Data;
using Xunit;

namespace General.Data.Tests
{
    public class RawDataTests
    {
        public enum Shape { Round, Square }

        /// <summary>
        /// Builds the nested hole tables of the test table.
        /// </summary>
        private class HoleTableBuilder : ITableBuilder
        {
            /// <summary>
            /// Every nested Holes table gets a single Diameter column, which the test writes into
            /// and counts after the round trip.
            /// </summary>
            public ITable BuildTable(string name, ITransactionStack transactions)
            {
                var table = new Table(name, transactions);
                table.AddColumn<double>("Diameter");
                return table;
            }

            public ITable BuildTable(ITable table, ITransactionStack transactions) => throw new NotSupportedException();
        }

        /// <summary>
        /// Returned by the Props conversor for any id, so each row's property set carries Grade and
        /// Fy.
        /// </summary>
        private static readonly IPropertySet Template = PropertySet.New(new PropertyList { { "Grade", "" }, { "Fy", 0.0 } }, "steel");

        /// <summary>
        /// Called for both source and copy with the same Guid, because the reader finds records by
        /// that Guid and AssignTo needs matching columns.
        /// </summary>
        private static Table NewTable(Guid guid)
        {
            var table = new Table("Members", guid, new TransactionStack());
            table.AddColumn<double>("Length");
            table.AddColumn<string>("Name");
            table.AddColumn<int>("Count");
            table.AddColumn<bool>("Active");
            table.AddColumn<Shape>("Shape");
            // Strong reference back into the same table, so one row can point at another.
            table.AddReferenceColumn("Parent", table, ReferenceType.Strong);
            table.AddArrayColumn<string>("Tags");
            table.AddPropertySetColumn("Props", new PropertySetConversor(id => Template, p => "steel"));
            table.AddTableColumn("Holes", new HoleTableBuilder());
            return table;
        }

        [Fact]
        public void TableWrittenToBinaryFileReadsBackEqual()
        {
            var guid = Guid.NewGuid();
            var table = NewTable(guid);
            var first = table.Append();
            var second = table.Append();
            table.Column<DataColumn<double>>("Length")[first] = 1.25;
            // The name holds quotes and a comma, and the tags below a comma, a bracket, a
            // backslash and a null, so a round trip breaks if any of them is taken as a delimiter
            // or lost.
            table.Column<DataColumn<string>>("Name")[first] = "say \"hi\", ok";
            table.Column<DataColumn<int>>("Count")[second] = 7;
            table.Column<DataColumn<bool>>("Active")[second] = true;
            table.Column<DataColumn<Shape>>("Shape")[first] = Shape.Square;
            table.Column<ReferenceColumn>("Parent")[second] = first;
            table.Column<ArrayColumn<string>>("Tags")[first] = new[] { "a,b", "c]\\", null };
            table.Column<PropertySetColumn>("Props")[second] = PropertySet.New(new PropertyList { { "Grade", "S355" }, { "Fy", 355.0 } }, "steel");
            // The Holes column hands out a nested table per row; cast to Table to reach its
            // columns.
            var holes = (Table)table.Column<TableColumn>("Holes")[first];
            holes.Column<DataColumn<double>>("Diameter")[holes.Append()] = 22.0;

            var file = Path.GetTempFileName();
            try
            {
                // The writer is disposed before the reader opens the same file.
                using (var writer = new RawDataBinaryFileWriter(file))
                    writer.Write(RawDataHandler.ExtractFrom(table));

                var copy = NewTable(guid);
                using (var reader = new RawDataBinaryFileReader(file))
                    RawDataHandler.AssignTo(copy, reader.Read(guid));

                // Equals compares the whole tables; the asserts after it spot-check the kinds
                // whose values are hardest to carry.
                Assert.True(table.Equals(copy));
                Assert.Equal(new[] { "a,b", "c]\\", null }, copy.Column<ArrayColumn<string>>("Tags")[first]);
                Assert.Equal(355.0, copy.Column<PropertySetColumn>("Props")[second].Get<double>("Fy"));
                Assert.Equal(1, copy.Column<TableColumn>("Holes")[first].Rows);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TableAppendedToAFileIsFoundByTheReader()
        {
            var first = new Table("A", Guid.NewGuid(), new TransactionStack());
            first.AddColumn<double>("Value")[first.Append()] = 1.0;
            var second = new Table("B", Guid.NewGuid(), new TransactionStack());
            second.AddColumn<double>("Value")[second.Append()] = 2.0;

            var file = Path.GetTempFileName();
            try
            {
                // The first writer creates the file with table A.
                using (var writer = new RawDataBinaryFileWriter(file))
                    writer.Write(RawDataHandler.ExtractFrom(first));
                // Opened with false and writing B after A; the reader below must still find B by
                // its Guid, so B cannot start the file.
                using (var writer = new RawDataBinaryFileWriter(file, false))
                    writer.Write(RawDataHandler.ExtractFrom(second));

                // The copy needs B's Guid and a matching Value column for the lookup and the
                // assignment to work.
                var copy = new Table("B", second.Guid, new TransactionStack());
                copy.AddColumn<double>("Value");
                using (var reader = new RawDataBinaryFileReader(file))
                    RawDataHandler.AssignTo(copy, reader.Read(second.Guid));

                Assert.True(second.Equals(copy));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AssigningAColumnOfAnotherStoredTypeIsRefused()
        {
            var source = new Table("T");
            source.AddColumn<double>("Value")[source.Append()] = 1.0;
            var target = new Table("T");
            target.AddColumn<string>("Value");

            // Same column name, but double into string: AssignTo throws ArgumentException rather
            // than converting.
            Assert.Throws<ArgumentException>(() => RawDataHandler.AssignTo(target, RawDataHandler.ExtractFrom(source)));
        }
    }
}
