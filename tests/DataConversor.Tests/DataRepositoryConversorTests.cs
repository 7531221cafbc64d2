/*
 * Checks the record converter that brings stored connection and module repositories up to the
 * current form, chosen by the repository's version number. Each test writes one record into a
 * repository of a given version, runs a converter entry point and reads the first record of the
 * result. Version 0 and 1 records go through the connection chain, which renames classes, turns
 * numeric keys into names and remaps values. The version 3 and -2 records take the
 * current-connection entry point. Module records only have their numeric keys turned into names.
 */
using System;
using System.Collections.Generic;
using General.DataRepository;
using Xunit;

namespace DataConversor.Tests
{
    public class DataRepositoryConversorTests
    {
        [Fact]
        public void Version1RecordGetsNamesCodePrefixAndValueRemaps()
        {
            // ID 2 is BeamSection, 22 BeamPlateBoltsBolted; the 2013 table moves bolted 0 to 1.
            var source = new DataRepository(1);
            IData data = source.New();
            data.Write("ClassName", "TBPlateBCF");
            data.Write("2", "W12X26");
            data.Write("22", 0);

            // The converted repository's first record keeps the source record's ID, as the next
            // assert checks.
            IData result = new DataRepositoryConversor().RunConnectionConversor(source)[0];

            Assert.Equal(data.ID, result.ID);
            Assert.Equal("Bentley.AISC.BPlateBCF", result.Read("ClassName", ""));
            Assert.Equal("W12X26", result.Read("BeamSection", ""));
            Assert.Equal(1, result.Read("BeamPlateBoltsBolted", -1));
            // A count of 3 shows that the conversion added no key and lost none; only the keys
            // were renamed.
            Assert.Equal(3, result.Count);
        }

        [Fact]
        public void Version0RecordGoesThroughTheWholeChain()
        {
            // TeePlateBCF is renamed TMEPlateBCF; its action for "409" = 1 fills 409 and the four
            // bolt rows 2612, 2613, 2620, 2621 with 2, and "7" = 2 becomes "2705" = 3. Version 1
            // then drops the leading T and turns the IDs into names, and its 2013 table maps
            // FourBoltsEndPlate true (1) to 0.
            var source = new DataRepository(0);
            IData data = source.New();
            data.Write("ClassName", "TeePlateBCF");
            data.Write("409", 1);
            data.Write("7", 2);

            // The version-0 record runs through every step up to and including the version-1 step,
            // so the asserts see names rather than IDs.
            IData result = new DataRepositoryConversor().RunConnectionConversor(source)[0];

            Assert.Equal("Bentley.AISC.MEPlateBCF", result.Read("ClassName", ""));
            Assert.Equal(0, result.Read("FourBoltsEndPlate", -1));
            Assert.Equal(2, result.Read("InnerTopBoltRow", -1));
            Assert.Equal(2, result.Read("InnerTopBoltRowFlushed", -1));
            Assert.Equal(2, result.Read("InnerBottomBoltRow", -1));
            Assert.Equal(2, result.Read("InnerBottomBoltRowFlushed", -1));
            Assert.Equal(3, result.Read("TransverseStiffenersLocation", -1));
            // The seven keys are ClassName, FourBoltsEndPlate, the four bolt-row keys and
            // TransverseStiffenersLocation, so the old "7" key does not survive beside "2705".
            Assert.Equal(7, result.Count);
        }

        [Fact]
        public void Version3RecordCopiesFlangeWeldsToBottom()
        {
            var source = new DataRepository(3);
            IData data = source.New();
            data.Write("ClassName", "Bentley.AISC.FPlatesBCF");
            data.Write("MemberPlateWeldsWeld", "E70XX");
            data.Write("MemberPlateWeldsWeldD", 5);

            // This record takes the current-connection entry point rather than
            // RunConnectionConversor.
            IData result = new DataRepositoryConversor().RunCurrentConnectionConversor(source)[0];

            Assert.Equal("Bentley.AISC.FPlatesBCF", result.Read("ClassName", ""));
            Assert.Equal("E70XX", result.Read("MemberPlateWeldsWeld", ""));
            // The Bottom keys are added as copies of both the weld name and its size, and the
            // original keys stay in place.
            Assert.Equal("E70XX", result.Read("BottomMemberPlateWeldsWeld", ""));
            Assert.Equal(5, result.Read("MemberPlateWeldsWeldD", 0));
            Assert.Equal(5, result.Read("BottomMemberPlateWeldsWeldD", 0));
        }

        [Fact]
        public void VersionMinus2RecordGetsAnchorLabel()
        {
            // 2014 tables: anchor index 13 is "M20", saved under "Anchor".
            var source = new DataRepository(-2);
            IData data = source.New();
            data.Write("ClassName", "Bentley.AISC.BasePlate");
            data.Write("AnchorDiameter", 13);

            IData result = new DataRepositoryConversor().RunCurrentConnectionConversor(source)[0];

            Assert.Equal("M20", result.Read("Anchor", ""));
            // The index key is removed once the label is written, so the record does not keep
            // both.
            Assert.False(result.Exists("AnchorDiameter"));
        }

        [Fact]
        public void CurrentVersionIsReturnedUnconverted()
        {
            IDataRepository source = new DataRepository();
            // Assert.Same checks that a repository already at the current version comes back as
            // the same instance.
            Assert.Same(source, new DataRepositoryConversor().RunCurrentConnectionConversor(source));
        }

        [Fact]
        public void ModuleRecordGetsNamesForIDs()
        {
            // ID 2 is BeamSection and 7 is Ns; the class name is kept as it is.
            var source = new DataRepository();
            IData data = source.New();
            data.Write("ClassName", "Module");
            data.Write("2", "W12X26");
            data.Write("7", 3);

            // RunModulesConversor keeps ClassName as it is and only renames the ID keys.
            IData result = new DataRepositoryConversor().RunModulesConversor(source)[0];

            Assert.Equal("Module", result.Read("ClassName", ""));
            Assert.Equal("W12X26", result.Read("BeamSection", ""));
            Assert.Equal(3, result.Read("Ns", 0));
        }

        [Fact]
        public void ModuleKeysThatAreNotKnownIDsThrow()
        {
            var source = new DataRepository();
            source.New().Write("Ns", 3);
            // A key that is not a number fails with FormatException, and a number with no known
            // name fails with IndexOutOfRangeException, so every key other than ClassName has to
            // be a known ID.
            Assert.Throws<FormatException>(() => new DataRepositoryConversor().RunModulesConversor(source));

            source = new DataRepository();
            source.New().Write("99999", 3);
            Assert.Throws<IndexOutOfRangeException>(() => new DataRepositoryConversor().RunModulesConversor(source));
        }
    }
}
