/*
 * Checks how connection and module repositories are saved into a container file and loaded back,
 * including the legacy layouts of older files. Every test saves through a new Container to one
 * temporary .dcn file, opens the file again and hands the reopened container to the repository
 * store. Dispose deletes the file after each test. The current format round-trips records with
 * their IDs, scalar values and tables. The legacy loaders read records from GUID-named paths,
 * values keyed by numeric IDs, quantities with units and exponents, and tables stored column by
 * column.
 */
using System;
using System.IO;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using DataContainer;
using General.DataRepository;
using Xunit;

namespace DataRepositoryContainer.Tests
{
    public class DataRepositoryContainerTests : IDisposable
    {
        /// <summary>
        /// Each test gets a new GUID file name, since xUnit builds one class instance per test and
        /// calls Dispose after it, so tests never share a file.
        /// </summary>
        readonly string mFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".dcn");
        readonly IDataRepositoryContainer mStore = new DataRepositoryContainer();

        public void Dispose()
        {
            File.Delete(mFile);
        }

        /// <summary>
        /// Saves through a new container to the file and opens the file again.
        /// </summary>
        private Container SaveAndOpen(Action<Container> Fill)
        {
            Container Saved = new Container();
            Fill(Saved);
            // The file is really written and read, so every assert runs against the reopened
            // container and never against Saved.
            Saved.Save(mFile);
            return Container.Open(mFile);
        }

        [Fact]
        public void ConnectionsSavedToAFileLoadBackEqual()
        {
            DataRepository Repository = new DataRepository(4);
            IData Beam = Repository.New();
            Beam.Write("Name", "Beam 1");
            Beam.Write("Bolts", 3);
            Beam.Write("Length", 2.5);
            // The table is created with 2 rows, and each column added below fills indexes 0 and 1.
            ITable Holes = Beam.NewTable("Holes", 2);
            IDoubleDataColumn X = Holes.AddDoubleColumn("X");
            X[0] = 35.0;
            X[1] = 105.5;
            IIntDataColumn Row = Holes.AddIntColumn("Row");
            Row[0] = 1;
            Row[1] = 2;
            IStringDataColumn Grade = Holes.AddStringColumn("Grade");
            Grade[0] = "A325";
            Grade[1] = "A490";
            Beam.Write("Holes", Holes);
            IData Column = Repository.New();
            Column.Write("Name", "Column 1");
            // A bool is stored as 1, so it reads back as the int 1 (still true).
            Column.Write("Welded", true);

            // The lambda writes the repository into the new container, and the repository under
            // test is loaded from the reopened file.
            IDataRepository Loaded = mStore.LoadConnectionsFromContainer(SaveAndOpen(C => mStore.SaveConnectionsToContainer(C, Repository)));

            Assert.Equal(4, Loaded.Version);
            Assert.Equal(2, Loaded.Count);
            Assert.Equal(Beam.ID, Loaded[0].ID);
            // Beam.Equals has to hold for the loaded record, so the table with its double, int and
            // string columns comes back matching.
            Assert.True(Beam.Equals(Loaded[0]));
            Assert.Equal(Column.ID, Loaded[1].ID);
            Assert.Equal("Column 1", Loaded[1].Read("Name", ""));
            Assert.Equal(DataValueType.Int, Loaded[1].ValueType("Welded"));
            Assert.True(Loaded[1].Read("Welded", false));
        }

        [Fact]
        public void EmptyRepositoryWritesNothingAndLoadsAsNull()
        {
            Container Saved = SaveAndOpen(C => mStore.SaveModulesToContainer(C, new DataRepository()));

            // The cast reads the item count straight from the container: an empty repository
            // leaves no items, and loading such a container gives null rather than an empty
            // repository.
            Assert.Equal(0, ((IContainerReader1)Saved).GetItemsCount());
            Assert.Null(mStore.LoadModulesFromContainer(Saved));
        }

        [Fact]
        public void ContainerOfAnotherKindFailsAndLeavesThePathAtTheTop()
        {
            // A container whose top item is not named by a GUID holds no repository.
            Container Other = SaveAndOpen(C => C.WriteStr("Title", "Drawing list"));

            // The exception type is FormatException, raised from the top item name that is not a
            // GUID.
            Assert.Throws<FormatException>(() => mStore.LoadConnectionsFromContainer(Other));
            // Read at the top again: the record path was restored on the way out.
            Assert.Equal("Drawing list", ((IContainerReader1)Other).ReadStr("Title"));
        }

        [Fact]
        public void LegacyConnectionsLoadGuidFromBracesAndValuesByID()
        {
            Guid ID = Guid.NewGuid();
            // The legacy connection layout has a ConnectionVersion number at the top, then one
            // path per record named Connection{guid} holding Name, a mixed Values array and a
            // Plates table.
            Container Legacy = SaveAndOpen(C =>
            {
                C.WriteInt("ConnectionVersion", 2);
                C.RelativePath("Connection{" + ID + "}");
                C.WriteStr("Name", "Old beam");
                // The ARRAY-typed Values mixes a double and an int, and their positions become the
                // keys "0" and "1".
                C.BeginArray("Values", EDataTypes.ARRAY, 2);
                C.SetMultiDbl(0, 2.5);
                C.SetMultiInt(1, 7);
                C.EndArray();
                // No RestorePath follows, so Plates nests inside the record path and Width inside
                // Plates. Count gives the row count, and the "Double" description goes with
                // reading Width back as a double column.
                C.RelativePath("Plates");
                C.WriteInt("Count", 2);
                C.RelativePath("Width");
                C.WriteStr("Description", "Double");
                C.BeginArray("Values", EDataTypes.DBL, 2);
                C.SetMultiDbl(0, 150.0);
                C.SetMultiDbl(1, 200.0);
                C.EndArray();
            });

            IDataRepository Loaded = mStore.LoadConnectionsVersion1AndPriorFromContainer(Legacy);

            // Entries are keyed by their IDs 0 and 1; the table has one double column.
            Assert.Equal(2, Loaded.Version);
            // Find takes the GUID that sat between the braces of the record's path name.
            IData Beam = Loaded.Find(ID);
            Assert.Equal("Old beam", Beam.Read("Name", ""));
            Assert.Equal(2.5, Beam.Read("0", 0.0));
            Assert.Equal(7, Beam.Read("1", 0));
            IDoubleDataColumn Width = Beam.Read("Plates").DoubleColumn("Width");
            Assert.Equal(200.0, Width[1]);
        }

        [Fact]
        public void LegacyModulesLoadValuesQuantitiesAndTables()
        {
            Guid ID = Guid.NewGuid();
            // The legacy module layout has a path named by the bare GUID holding ClassName, then
            // Integer and Quantity groups of parallel Ids and Values arrays, then a Tables group
            // with one path per table.
            Container Legacy = SaveAndOpen(C =>
            {
                C.RelativePath(ID.ToString());
                C.WriteStr("ClassName", "BasePlate");
                C.RelativePath("Integer");
                C.BeginArray("Ids", EDataTypes.INT, 1);
                C.SetMultiInt(0, 12);
                C.EndArray();
                C.BeginArray("Values", EDataTypes.INT, 1);
                C.SetMultiInt(0, 4);
                C.EndArray();
                // RestorePath returns to the record path, so Quantity and Tables sit beside
                // Integer and not inside it.
                C.RestorePath();
                C.RelativePath("Quantity");
                // The unit string has spaces around it, and the kN/m result expected below shows
                // that it is still read.
                C.WriteStr("Units", " KN_M ");
                C.BeginArray("Ids", EDataTypes.INT, 1);
                C.SetMultiInt(0, 20);
                C.EndArray();
                C.BeginArray("Values", EDataTypes.DBL, 1);
                C.SetMultiDbl(0, 2.0);
                C.EndArray();
                C.BeginArray("Forces", EDataTypes.INT, 1);
                C.SetMultiInt(0, 1);
                C.EndArray();
                C.BeginArray("Lengths", EDataTypes.INT, 1);
                C.SetMultiInt(0, -1);
                C.EndArray();
                C.RestorePath();
                C.RelativePath("Tables");
                C.RelativePath("Anchors");
                C.WriteInt("Count", 1);
                C.BeginArray("Size", EDataTypes.STR, 1);
                C.SetMultiStr(0, "M20");
                C.EndArray();
            });

            IData Module = mStore.LoadModulesVersion1AndPriorFromContainer(Legacy).Find(ID);

            Assert.Equal("BasePlate", Module.Read("ClassName", ""));
            // The integer with ID 12 lands under the key "12" as its value 4. The legacy module
            // load keeps numeric keys as they are.
            Assert.Equal(4, Module.Read("12", 0));
            // 2 in kN and m with force exponent 1 and length exponent -1 is 2 kN/m.
            Assert.Equal(Quantity.FromF_PER_L(2.0, ForceUnit.KiloNewton, LengthUnit.Meter).ToString(), Module.Read("20", ""));
            // The table is read by its path name Anchors, and its string column Size keeps the
            // row's value.
            Assert.Equal("M20", Module.Read("Anchors").StringColumn("Size")[0]);
        }
    }
}
