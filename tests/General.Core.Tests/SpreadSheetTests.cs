/*
 * Checks how SpreadSheetTableDataTransporter carries a SpreadSheetData table to a repository
 * record and back. The properties declared on ILoadRecord are the columns. WriteToTable stores
 * every row under a table name, and ReadFromTable rebuilds the rows from that name, replacing what
 * the table held. An empty Quantity reads back as the value named by its QuantitySpecifications,
 * and a missing table leaves the rows untouched.
 */
using System.Globalization;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using Xunit;

namespace General.Core.Tests
{
    /// <summary>
    /// The column set is taken from this interface, each property a column of its own type.
    /// </summary>
    public interface ILoadRecord
    {
        string Description { get; set; }
        bool Active { get; set; }
        int Case { get; set; }
        double Factor { get; set; }

        /// <summary>
        /// Axial's example value, used when its stored text is empty.
        /// </summary>
        [QuantitySpecifications("0 kN")]
        Quantity Axial { get; set; }
    }

    public class SpreadSheetTests
    {
        private class LoadRecord : ILoadRecord
        {
            public string Description { get; set; }
            public bool Active { get; set; }
            public int Case { get; set; }
            public double Factor { get; set; }
            public Quantity Axial { get; set; }
        }

        /// <summary>
        /// SpreadSheetData needs CreateRecord to make each row; Append returns the index of the row
        /// it adds.
        /// </summary>
        private class Loads : SpreadSheetData<ILoadRecord>
        {
            public Loads(string Name) : base(Name) { }

            protected override ILoadRecord CreateRecord()
            {
                return new LoadRecord();
            }
        }

        /// <summary>
        /// Formats quantity text in the invariant culture, so the expected strings do not depend on
        /// the machine's culture.
        /// </summary>
        private static string Text(Quantity value)
        {
            return value.ToString("G", false, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void TableIsCarriedToADataRecordAndBack()
        {
            var loads = new Loads("Loads");
            int row = loads.Append();
            loads[row].Description = "Dead";
            loads[row].Active = true;
            loads[row].Case = 3;
            loads[row].Factor = 1.35;
            loads[row].Axial = Quantity.Parse("12.5 kN");
            // The second row leaves Active, Case and Factor at their defaults, and they come back
            // unchanged.
            row = loads.Append();
            loads[row].Description = "Live";
            loads[row].Axial = Quantity.Parse("4 kN");

            var data = new General.DataRepository.DataRepository().New();
            new SpreadSheetTableDataTransporter<ILoadRecord>(loads).WriteToTable("Stored", data);

            var read = new Loads("Loads");
            read.Append();
            new SpreadSheetTableDataTransporter<ILoadRecord>(read).ReadFromTable("Stored", data);

            // The row appended before reading is discarded: the two stored rows come back.
            Assert.Equal(2, read.Count);
            Assert.Equal("Dead", read[0].Description);
            Assert.True(read[0].Active);
            Assert.Equal(3, read[0].Case);
            Assert.Equal(1.35, read[0].Factor);
            Assert.Equal("12.5 kN", Text(read[0].Axial));
            Assert.Equal("Live", read[1].Description);
            Assert.False(read[1].Active);
            Assert.Equal("4 kN", Text(read[1].Axial));
        }

        [Fact]
        public void EmptyQuantityReadsAsTheExampleValue()
        {
            // A null Quantity is stored as empty text and reads back as 0 in the units of "0 kN".
            BaseUnitSystem.Set(UnitSystemTests.OWNER, UnitSystems.SI);
            var loads = new Loads("Loads");
            loads.Append();
            var data = new General.DataRepository.DataRepository().New();
            new SpreadSheetTableDataTransporter<ILoadRecord>(loads).WriteToTable("Stored", data);

            var read = new Loads("Loads");
            new SpreadSheetTableDataTransporter<ILoadRecord>(read).ReadFromTable("Stored", data);
            Assert.Equal("0 kN", Text(read[0].Axial));
            // A null Description comes back as empty text, not null.
            Assert.Equal(string.Empty, read[0].Description);
        }

        [Fact]
        public void MissingTableLeavesTheRowsAsTheyWere()
        {
            var loads = new Loads("Loads");
            loads.Append();
            // Reading a table name the record lacks throws nothing and keeps the one existing row.
            new SpreadSheetTableDataTransporter<ILoadRecord>(loads).ReadFromTable("Absent", new General.DataRepository.DataRepository().New());
            Assert.Equal(1, loads.Count);
        }
    }
}
