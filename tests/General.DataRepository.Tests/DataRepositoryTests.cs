/*
 * Exercises the record store: values are read by name with a caller's default when missing, an int
 * written as 1 reads back as true while its stored type stays Int, and the lowercase "welded"
 * lookup finding "Welded" shows names match regardless of case. Clone must give a new ID and an
 * equal record whose tables are its own, and Find and Remove work by Guid.
 */
using System;
using Xunit;

namespace General.DataRepository.Tests
{
    public class DataRepositoryTests
    {
        [Fact]
        public void ValueWrittenAsIntReadsAsBoolAndKeepsItsType()
        {
            // The container stores bools as 0/1 ints; reading them back as bool must convert.
            IData data = new DataRepository().New();
            data.Write("Welded", 1);
            Assert.True(data.Read("Welded", false));
            Assert.Equal(DataValueType.Int, data.ValueType("welded"));
            Assert.False(data.ExistsValue("Welded", DataValueType.Bool));
            Assert.Equal(7, data.Read("Missing", 7));
        }

        [Fact]
        public void CloneCopiesTablesSoChangesDoNotReachTheSource()
        {
            IDataRepository repository = new DataRepository();
            IData source = repository.New();
            source.Write("Bolts", 4);
            ITable table = source.NewTable("Loads", 1);
            table.AddDoubleColumn("V2")[0] = 5;
            // The table is written back under its name so the record stores it.
            source.Write("Loads", table);

            IData clone = repository.Clone(source);
            Assert.NotEqual(source.ID, clone.ID);
            Assert.True(clone.Equals(source));

            // Changing the clone's table leaves the source at 5, so cloning copied the table and
            // the two records now differ.
            clone.Read("Loads").DoubleColumn("V2")[0] = 6;
            Assert.Equal(5, source.Read("Loads").DoubleColumn("V2")[0]);
            Assert.False(clone.Equals(source));
        }

        [Fact]
        public void FindAndRemoveWorkById()
        {
            IDataRepository repository = new DataRepository();
            Guid id = Guid.NewGuid();
            IData data = repository.New(id);
            repository.New();

            Assert.Same(data, repository.Find(id));
            Assert.True(repository.Remove(id));
            Assert.Null(repository.Find(id));
            // A second Remove of the same id returns false; the one record left is the other one
            // from New.
            Assert.False(repository.Remove(id));
            Assert.Equal(1, repository.Count);
        }
    }
}
