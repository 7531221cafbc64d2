/*
 * Tests the connection design framework through CDF instances. The tests cover the process-wide
 * units set by configuration, the catalogue filled by a host and its cache, duplicate design
 * warnings, loading components by assembly path and main class, saving and loading connections,
 * assigning templates to model joints, and ranking logged references by priority. Most tests load
 * PlateComponent from the component assembly through CreateWithPlates and work on a connections
 * list made by the factory. WeldCatalogue is the host callback: it answers weld, L and T queries
 * with fixed values, and throws for the other section queries.
 */
using System;
using System.IO;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Tests.Component;
using UnitConversions;
using Xunit;

// The framework keeps units and culture process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConnectionDesignFramework.Tests
{
    public class CDFTests
    {
        /// <summary>
        /// This is the file path of the assembly that holds PlateComponent and the other test
        /// classes. LoadComponent takes this path plus the full name of a class.
        /// </summary>
        static readonly string ComponentPath = typeof(PlateComponent).Assembly.Location;

        /// <summary>
        /// Returns a new CDF with only the plate component loaded.
        /// </summary>
        static CDF CreateWithPlates()
        {
            var cdf = new CDF();
            cdf.LoadComponent(ComponentPath, typeof(PlateComponent).FullName);
            return cdf;
        }

        [Fact]
        public void Configuration_sets_the_process_units_and_a_new_CDF_resets_them()
        {
            var cdf = new CDF();
            // Setting Units on the configuration also sets the process-wide Units.Current.
            cdf.Configuration.Units = EUnits.kN_mm;
            Assert.Equal(EUnits.kN_mm, Units.Current);
            Assert.Equal(EUnits.kN_mm, cdf.Configuration.Units);

            // A new CDF resets the shared units to kip_in, and the first instance's Configuration
            // then reports kip_in as well, because it reads the same value.
            new CDF();
            Assert.Equal(EUnits.kip_in, cdf.Configuration.Units);
        }

        /// <summary>Host side of the catalogue: answers weld queries (and counts them) and L and T section queries.</summary>
        class WeldCatalogue : IDatabaseCallback
        {
            /// <summary>
            /// GetWeld returns this value; the tests change it to see whether the catalogue asks
            /// the host again.
            /// </summary>
            public double Fexx = 70.0;
            /// <summary>
            /// Counts the GetWeld calls, which shows whether a read was served from the cache.
            /// </summary>
            public int Calls;

            public void GetWeld(int ID, string Name, out double Fexx) { Calls++; Fexx = this.Fexx; }
            public void GetMaterialSteel(int ID, string Name, out double Fy, out double Fu, out double E, out double Ry, out double Rt, out double W) => throw new NotSupportedException();
            public void GetMaterialConcrete(int ID, string Name, out double Fc, out double E) => throw new NotSupportedException();
            /// <summary>
            /// Every general section property reads as 1.0; only the L and T queries return real
            /// dimensions.
            /// </summary>
            public void GetSectionProperties(int ID, string Name, out double Area, out double Ixx, out double Iyy, out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz) { Area = Ixx = Iyy = Sxx = Syy = Zxx = Zyy = Rz = 1.0; }
            public void GetSectionI(int ID, string Name, out double D, out double Tw, out double BfTop, out double TfTop, out double BfBot, out double TfBot, out double kTop, out double kBot, out double k1, out double T) => throw new NotSupportedException();
            /// <summary>
            /// With these values the tee's thickest element is max(Tw, Tf) = max(0.3, 0.5) = 0.5.
            /// </summary>
            public void GetSectionT(int ID, string Name, out double D, out double Tw, out double Bf, out double Tf, out double k, out double k1) { D = 8.0; Tw = 0.3; Bf = 6.0; Tf = 0.5; k = 1.0; k1 = 0.5; }
            public void GetSectionHSSRect(int ID, string Name, out double a, out double b, out double t) => throw new NotSupportedException();
            public void GetSectionHSSCirc(int ID, string Name, out double d, out double t) => throw new NotSupportedException();
            /// <summary>
            /// With these values the angle's radius is k - t = 0.75 - 0.5 = 0.25.
            /// </summary>
            public void GetSectionL(int ID, string Name, out double a, out double b, out double t, out double k) { a = 4.0; b = 3.0; t = 0.5; k = 0.75; }
            public void GetSectionC(int ID, string Name, out double d, out double tw, out double bf, out double tf, out double k) => throw new NotSupportedException();
            public void GetBolt(int ID, string Name, out BoltGrade Designation, out BoltThreads Threads, out bool SlipCritical, out BoltSlipClass SlipClass, out double Diameter, out double Area, out double MimumPretension, out double ThreadRunOut, out double PitchOfThread, out double ThreadsPerLong, out double UnthreadedShankDiameter, out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight, out double RadiusUnderHead, out double WasherDiameter, out double WasherThickness, out double NutHeight) => throw new NotSupportedException();
            public void GetAnchor(int ID, string Name, out double Diameter, out double Area, out double ThreadsNumber, out double SquareBearingArea, out double HexBearingArea, out double HeavySquareBearingArea, out double HeavyHexBearingArea, out double PitchofThread) => throw new NotSupportedException();
            public void GetSectionRoundBar(int ID, string Name, out double D) => throw new NotSupportedException();
        }

        [Fact]
        public void Catalogue_pushed_by_the_host_is_read_back_through_IConnectionDatabase_and_cached_until_invalidated()
        {
            var cdf = new CDF();
            var host = new WeldCatalogue();
            // Connect registers the host that later answers value queries for the items added
            // below.
            cdf.Database.Connect(host);
            // AddDataBase returns an id that AddTable uses; AddWeld files weld ID 7, named E70XX,
            // under both.
            int database = cdf.Database.AddDataBase("AWS", "", DataBaseElementType.Weld);
            int table = cdf.Database.AddTable(database, "Electrodes", "", DataBaseElementType.Weld);
            cdf.Database.AddWeld(database, table, 7, "E70XX");

            var catalogue = (IConnectionDatabase)cdf.Database;
            // The name is found from the ID, and the first read of Fexx makes the catalogue call
            // GetWeld.
            Assert.Equal("E70XX", catalogue.Welds.ItemNameByID(7));
            Assert.Equal(70.0, catalogue.Welds["E70XX"].Fexx);

            // The value is fetched once; a new host value is seen only after Invalidate.
            host.Fexx = 80.0;
            Assert.Equal(70.0, catalogue.Welds["E70XX"].Fexx);
            Assert.Equal(1, host.Calls);
            cdf.Database.Invalidate();
            // Invalidate drops the cached values, so this read calls GetWeld a second time and
            // returns 80.
            Assert.Equal(80.0, catalogue.Welds["E70XX"].Fexx);
        }

        [Fact]
        public void Section_values_read_first_from_the_catalogue_load_the_section_data()
        {
            var cdf = new CDF();
            cdf.Database.Connect(new WeldCatalogue());
            int database = cdf.Database.AddDataBase("AISC", "", DataBaseElementType.Section);
            int table = cdf.Database.AddTable(database, "Shapes", "", DataBaseElementType.Section);
            // The shape picks which host query fills each section: GetSectionL here, and
            // GetSectionT for WT8.
            cdf.Database.AddSection(database, table, 1, "L4X3X1/2", SectionShapes.L);
            cdf.Database.AddSection(database, table, 2, "WT8", SectionShapes.T);

            // Radius k - t of the angle and thickest element max(tw, tf) of the tee, each read first.
            var sections = ((IConnectionDatabase)cdf.Database).Sections;
            Assert.Equal(0.25, sections["L4X3X1/2"].r);
            Assert.Equal(0.5, sections["WT8"].ThickestElement);
        }

        [Fact]
        public void A_design_warning_added_twice_for_the_same_owner_is_listed_once()
        {
            // PlateTexts, from the test component, is the text provider the collector needs.
            var results = new DesignResultsCollector(new PlateTexts());
            object owner = new object();
            // The same owner, warning code 3 and type are added twice.
            results.AddWarning(owner, 3, WarningTypes.Design);
            results.AddWarning(owner, 3, WarningTypes.Design);

            // WarningMessages filters by type and owner, and the duplicate appears as one entry.
            Assert.Single(results.WarningMessages(WarningTypes.Design, owner));
        }

        [Fact]
        public void A_component_loaded_by_path_and_main_class_lists_its_classes()
        {
            var cdf = new CDF();
            // LoadComponent returns the created main class and also registers the component's
            // connection classes on this CDF.
            object component = cdf.LoadComponent(ComponentPath, typeof(PlateComponent).FullName);

            Assert.IsType<PlateComponent>(component);
            Assert.Equal(1, cdf.Classes.Count);
            IConnectionClassData plate = cdf.Classes[0];
            Assert.Equal("CDF.Tests.Plate", plate.ClassName);
            Assert.Equal("PL", plate.Acronym);
            Assert.Equal("PJ", plate.ModelJointAcronym);
            // Besides its name and acronyms, the class records the full name of its model joint
            // interface.
            Assert.Equal(typeof(IPlateModelJoint).FullName, plate.ModelJointTypeName);
            // FrameworkVersion comes first, then the [Descriptor] properties of the class and its base.
            var columns = cdf.Classes.PropertyDescriptorsOf("CDF.Tests.Plate").Select(d => d.Name).ToArray();
            Assert.Equal("FrameworkVersion", columns[0]);
            // The order after the first entry is not asserted, so the remaining names are sorted
            // before the comparison.
            Assert.Equal(new[] { "Bolts", "Name", "Optimize", "Thickness" }, columns.Skip(1).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void Loading_a_class_that_is_not_a_component_or_lacks_a_default_constructor_fails()
        {
            var cdf = new CDF();

            // NotAComponent does not implement IConnectionDesignComponent, which LoadComponent
            // requires of the main class.
            var notComponent = Assert.Throws<ClassMustImplementInterface>(() => cdf.LoadComponent(ComponentPath, typeof(NotAComponent).FullName));
            // The message text comes from the embedded CDFStrings resource, filled with the names.
            Assert.Contains(typeof(NotAComponent).FullName, notComponent.Message);
            Assert.Contains(typeof(IConnectionDesignComponent).FullName, notComponent.Message);

            // LoadComponent cannot create a class that has no parameterless constructor, so the
            // load throws MissingDefaultConstructor.
            Assert.Throws<MissingDefaultConstructor>(() => cdf.LoadComponent(ComponentPath, typeof(ComponentWithoutDefaultConstructor).FullName));
            // Neither failed load registers a class on this CDF.
            Assert.Equal(0, cdf.Classes.Count);
        }

        [Fact]
        public void A_connection_saved_to_a_file_loads_back_as_a_new_connection_with_equal_data()
        {
            var cdf = CreateWithPlates();
            IConnections list = cdf.Factory.CreateConnectionsList();
            // New takes a registered class name and returns the Guid that indexes the connection
            // in the list.
            Guid id = list.New("CDF.Tests.Plate");
            var plate = (PlateConnection)list[id];
            plate.Name = "P1";
            plate.Thickness = 0.75;
            plate.Bolts = 4;

            // The saved data goes to a temporary file, which is deleted in finally even when an
            // assertion fails.
            string file = Path.GetTempFileName();
            try
            {
                list.SaveCtx(id, file);
                // The first line of the file that is not blank is a header with the class name in
                // brackets.
                Assert.StartsWith("[CDF.Tests.Plate]", File.ReadAllLines(file).First(l => l.Trim().Length > 0).Trim());

                // LoadCtx adds a new connection with its own Guid rather than replacing the saved
                // one, so the list then holds two.
                Guid loaded = list.LoadCtx(file);
                Assert.NotEqual(id, loaded);
                Assert.Equal(2, list.ConnectionCount);
                // EqualData compares the data of the two connections, which must match after the
                // round trip.
                Assert.True(list.EqualData(id, loaded));
                Assert.Equal("P1", list[loaded].Name);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Assignment_designs_a_template_once_per_group_and_gives_each_joint_its_own_copy()
        {
            var cdf = CreateWithPlates();
            IConnections list = cdf.Factory.CreateConnectionsList();
            // Templates are records in a data repository, written field by field; ClassName
            // selects the connection class.
            IDataRepository templates = new DataRepository();
            IData template = templates.New();
            template.Write("Name", "T1");
            template.Write("ClassName", "CDF.Tests.Plate");
            template.Write("Thickness", 0.5);
            template.Write("Bolts", 2);
            // T2 has a different thickness, so a joint given T2 would fail the 0.5 check below.
            IData later = templates.New();
            later.Write("Name", "T2");
            later.Write("ClassName", "CDF.Tests.Plate");
            later.Write("Thickness", 0.6);
            IModelJointCollection joints = cdf.Factory.CreateModelJointCollection();
            // Two joints of the plate's model joint type, with ids 11 and 12.
            joints.Add(new PlateModelJoint(11));
            joints.Add(new PlateModelJoint(12));

            // Assign returns one result per joint, in the order the joints were added.
            IAssignmentResults results = cdf.Factory.CreateAssigner(list).Assign(templates, false, joints, null);

            // Two joints, one group: the assigner stops at T1, so T2 is never tried, and each joint
            // gets its own copy of T1's connection.
            Assert.Equal(2, results.TotalConnectionsAssigned);
            Assert.Equal(new[] { 11, 12 }, new[] { results[0].ModelJointID, results[1].ModelJointID });
            Assert.Equal(2, list.ConnectionCount);
            // Each joint has exactly one connection, it names T1 as its template, and it carries
            // T1's thickness and bolt count.
            for (int i = 0; i < results.Count; i++)
            {
                Assert.Null(results[i].Errors);
                Assert.Equal(1, results[i].Connections.Count);
                Assert.Equal("T1", results[i].Connections[0].Template);
                var plate = (PlateConnection)list[results[i].Connections[0].ID];
                Assert.Equal(0.5, plate.Thickness);
                Assert.Equal(2, plate.Bolts);
            }
            // Different ids show that the two copies are separate connections.
            Assert.NotEqual(results[0].Connections[0].ID, results[1].Connections[0].ID);
        }

        [Fact]
        public void Assignment_reports_a_template_whose_data_is_invalid_against_every_joint_of_the_group()
        {
            var cdf = CreateWithPlates();
            IConnections list = cdf.Factory.CreateConnectionsList();
            IDataRepository templates = new DataRepository();
            IData template = templates.New();
            template.Write("Name", "T0");
            // T0 writes no Thickness, so the connection's thickness stays at zero.
            template.Write("ClassName", "CDF.Tests.Plate");
            IModelJointCollection joints = cdf.Factory.CreateModelJointCollection();
            joints.Add(new PlateModelJoint(11));

            IAssignmentResults results = cdf.Factory.CreateAssigner(list).Assign(templates, false, joints, null);

            // A zero thickness fails the connection's check, so nothing is assigned and the error
            // names the class (acronym and model joint acronym), the variable and the text.
            Assert.Equal(0, list.ConnectionCount);
            // The error text starts with "PL (PJ)", the acronym and the model joint acronym, and
            // goes on to the variable and the check's message.
            Assert.Contains("PL (PJ)", results[0].Errors[0]);
            Assert.Contains("Thickness", results[0].Errors[0]);
            Assert.Contains("Thickness must be positive", results[0].Errors[0]);
        }

        [Fact]
        public void Unknown_class_names_and_connection_ids_are_reported()
        {
            var cdf = CreateWithPlates();
            IConnections list = cdf.Factory.CreateConnectionsList();

            // New with a name that no loaded class has throws, and the message includes that name.
            var unknownClass = Assert.Throws<ConnectionClassDoesNotExistException>(() => list.New("Beam"));
            Assert.Contains("Beam", unknownClass.Message);
            // A Guid that is not in the list throws when looked up, here through IsValid.
            Assert.Throws<ConnectionDoesNotExistException>(() => list.IsValid(Guid.NewGuid()));
        }

        [Fact]
        public void A_design_log_takes_the_references_of_the_highest_priority_after_a_low_first_one()
        {
            // Logging must be on, and Push opens a level, so the entries below go into that
            // level's design log.
            ReferencesStorage.Enabled = true;
            ReferencesStorage.Push();
            try
            {
                ReferencesStorage.AddEquation("a", "[1]", PriorityType.Low);
                ReferencesStorage.AddEquation("b", "[2]", PriorityType.High);
                ReferencesStorage.AddEquation("c", "[3]", PriorityType.Medium);
                // Trace: a opens at Low and gives way to b (High); c (Medium) then outranks b; d,
                // a Low entry, gives way, which leaves [3].
                ReferencesStorage.AddEquation("d", "[4]", PriorityType.Low);

                // Medium outranks High, and Low gives way to either.
                Assert.Equal("[3]", ReferencesStorage.DesignLog.References);
            }
            finally
            {
                // Pop closes the level opened by Push, and Enabled is turned off so that later
                // tests run with logging off.
                ReferencesStorage.Pop(false);
                ReferencesStorage.Enabled = false;
            }
        }

        [Fact]
        public void A_reference_list_takes_the_references_of_the_highest_priority_after_a_low_first_one()
        {
            // TReferenceList is an instance, so this test needs no enabling, Push or Pop.
            var list = new TReferenceList();
            list.Add("a", "[1]", PriorityType.Low);
            list.Add("b", "[2]", PriorityType.High);
            list.Add("c", "[3]", PriorityType.Medium);
            list.Add("d", "[4]", PriorityType.Low);

            // The same four entries give the same [3], so the list and the storage's design log
            // rank alike.
            Assert.Equal("[3]", list.DesignLog.References);
        }
    }
}
