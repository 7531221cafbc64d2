/*
 * Checks how QuantityRepositoryTools stores a Quantity as text in a data record and reads it back.
 * A default is returned for text that is missing or cannot be read. Each test takes a new record
 * from a new repository, so no values are shared.
 */
using System.Globalization;
using System.Threading;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using Xunit;

namespace General.Core.Tests
{
    public class DataRecordTests
    {
        private static IData NewRecord()
        {
            return new General.DataRepository.DataRepository().New();
        }

        [Fact]
        public void QuantityIsWrittenAndReadBack()
        {
            var data = NewRecord();
            QuantityRepositoryTools.Write(data, "Gap", Quantity.Parse("40 mm"));
            // The default, 1 m, is not used because a value is stored.
            var read = QuantityRepositoryTools.Read(data, "Gap", Quantity.Parse("1 m"));
            Assert.Equal("40 mm", read.ToString("G", false, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void StoredTextIsCultureInvariant()
        {
            // A comma-decimal culture must not change the stored text: 2.5 mm is kept as "2.5 mm".
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var data = NewRecord();
                // Parsed with the invariant culture, so the text reads as 2.5 under de-DE too.
                QuantityRepositoryTools.Write(data, "Gap", Quantity.Parse("2.5 mm", Quantity.ParseOptions.None, "G", CultureInfo.InvariantCulture));
                Assert.Equal("2.5 mm", data.Read("Gap", string.Empty));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void UnreadableOrMissingValueGivesTheDefault()
        {
            var data = NewRecord();
            var fallback = Quantity.Parse("7 mm");
            data.Write("Gap", "not a quantity");
            // Unreadable text hands back the very default instance, not a copy of it.
            Assert.Same(fallback, QuantityRepositoryTools.Read(data, "Gap", fallback));
            Assert.Equal("7 mm", QuantityRepositoryTools.Read(data, "Missing", fallback).ToString("G", false, CultureInfo.InvariantCulture));
        }
    }
}
