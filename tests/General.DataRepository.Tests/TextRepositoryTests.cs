/*
 * Writes a record as name=value text lines and reads them back, both sides driven by the same
 * descriptor list, which names each value and its type and the columns of the Loads table. A table
 * is flattened into a Name.Count line plus one Name.Column.Row line per cell, with rows counted
 * from 1. Numbers are written in the invariant culture, and the reader reports a value it cannot
 * parse with the value's name and text in a FormatException.
 */
using System;
using System.Globalization;
using System.Threading;
using Xunit;

namespace General.DataRepository.Tests
{
    public class TextRepositoryTests
    {
        /// <summary>
        /// Built fresh for writer and reader alike; both sides must agree on names and types or
        /// reading fails.
        /// </summary>
        static IPropertyDescriptor[] Descriptors()
        {
            PropertyDescriptorCollector collector = new PropertyDescriptorCollector();
            collector.Add("Bolts", DataValueType.Int);
            collector.Add("Width", DataValueType.Double);
            collector.Add("Welded", DataValueType.Bool);
            collector.Add("Name", DataValueType.String);
            collector.Add("Thickness", DataValueType.Quantity);
            // Column descriptors for the Loads table, matching the columns added to the record
            // below.
            collector.AddTable("Loads", delegate (TableDescriptor Descriptor)
            {
                Descriptor.AddColumn("Description", DataValueType.String);
                Descriptor.AddColumn("V2", DataValueType.Double);
                Descriptor.AddColumn("Case", DataValueType.Int);
                Descriptor.AddColumn("Active", DataValueType.Bool);
            });
            return collector.Items;
        }

        static IData NewData()
        {
            return new DataRepository().New();
        }

        [Fact]
        public void RecordWithTableIsWrittenAsTextAndReadBackEqual()
        {
            IData data = NewData();
            data.Write("Bolts", 4);
            data.Write("Width", 12.5);
            data.Write("Welded", true);
            data.Write("Name", "Shear tab");
            // A Quantity is given as text and expected back as the same text.
            data.Write("Thickness", "10 mm");
            ITable loads = data.NewTable("Loads", 2);
            loads.AddStringColumn("Description")[0] = "Dead";
            loads.StringColumn("Description")[1] = "Live";
            loads.AddDoubleColumn("V2")[0] = 10.75;
            loads.DoubleColumn("V2")[1] = -3.25;
            loads.AddIntColumn("Case")[0] = 1;
            loads.IntColumn("Case")[1] = 2;
            // Only row 2 is set active; row 1 keeps the default but still gets its own line in the
            // count of 15.
            loads.AddBoolColumn("Active")[1] = true;
            data.Write("Loads", loads);

            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German formatting uses a decimal comma, so a writer that followed the current
            // culture would write 12,5; the old culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                TextPropertyWriter writer = new TextPropertyWriter(Descriptors());
                writer.Add("ShearTab", data);
                // Worked out by hand: section line, five values, then Count and 4 columns x 2 rows,
                // numbers in the invariant culture whatever the current one.
                Assert.Equal(15, writer.Lines.Length);
                Assert.Equal("[ShearTab]", writer.Lines[0]);
                Assert.Contains("Width=12.5", writer.Lines);
                Assert.Contains("Thickness=10 mm", writer.Lines);
                Assert.Contains("Loads.Count=2", writer.Lines);
                // Row index 1 appears as .2 because the text counts rows from 1.
                Assert.Contains("Loads.V2.2=-3.25", writer.Lines);

                IData readBack = NewData();
                new TextPropertyReader(Descriptors()).Read(writer.Lines, readBack);
                Assert.True(readBack.Equals(data));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MalformedValueLineIsReportedWithItsName()
        {
            // "four" is not an Int, so reading stops with an error naming both Bolts and the bad
            // text.
            string[] lines = { "[ShearTab]", "Width=12.5", "Bolts=four" };
            FormatException error = Assert.Throws<FormatException>(() => new TextPropertyReader(Descriptors()).Read(lines, NewData()));
            Assert.Contains("Bolts", error.Message);
            Assert.Contains("four", error.Message);

            // Table lines with no section line are still parsed, and the error names the table and
            // column.
            string[] tableLines = { "Loads.Count=1", "Loads.Case.1=x" };
            error = Assert.Throws<FormatException>(() => new TextPropertyReader(Descriptors()).Read(tableLines, NewData()));
            Assert.Contains("Loads.Case", error.Message);
        }
    }
}
