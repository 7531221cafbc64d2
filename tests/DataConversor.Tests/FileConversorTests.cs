using System;
using Xunit;

namespace DataConversor.Tests
{
    public class FileConversorTests
    {
        [Fact]
        public void ConFileSectionGetsCodePrefixAnchorLabelAndNewName()
        {
            // 2014 tables: anchor index 13 is "M20", saved under "Anchor"; BasePlate takes "AISC.".
            var conversor = new CONFileConversor(new Changes2014ForCDF().ConnectionPropertyChanges,
                new ChangesNames2014ForCDF().ConnectionPropertyChangesNames);
            Assert.Equal(new[] { "[Bentley.AISC.BasePlate]", "ID\tAnchor", "1\tM20" },
                conversor.Run(new[] { "[BasePlate]", "ID\tAnchorDiameter", "1\t13" }));

            // A BS class with no changes: prefix "BS.", names kept, rows trimmed.
            Assert.Equal(new[] { "[Bentley.BS.FinPlateBCF]", "A\tB", "1\t2" },
                conversor.Run(new[] { "[FinPlateBCF]", "A\tB", " 1\t2 " }));
        }

        [Fact]
        public void ConFileHeaderWithoutNameThrows()
        {
            var conversor = new CONFileConversor(new Changes2014ForCDF().ConnectionPropertyChanges,
                new ChangesNames2014ForCDF().ConnectionPropertyChangesNames);
            Assert.Throws<Exception>(() => conversor.Run(new[] { "[]", "A" }));
        }

        [Fact]
        public void CtxFileLinesGetValueRemapsRenamesAndTableDots()
        {
            // 2013 tables: BPlateBCF bolted -1 becomes 0; slot direction true gives 0 and false
            // (stored as 0) gives 1; GPlateBP renames Column_WebPosition to ColumnOrientation.
            var conversor = new CTXFileConversor(new[] { "LOADS" }, new Changes2013ForCDF().ConnectionPropertyChanges,
                new ChangesNames2013ForCDF().ConnectionPropertyChangesNames);
            string[] result = conversor.Run(new[]
            {
                "CLASSNAME=BPlateBCF",
                "BeamPlateBoltsBolted=-1",
                "BeamPlateBoltsBoltVertSlot=True",
                "BeamPlateBoltsBoltVertSlot=0",
                "LOADSV212=5",
                "LOADSM221=3",
                "CLASSNAME=GPlateBP",
                "Column_WebPosition = 2"
            });

            // "LOADS" gets a dot after it and before the trailing index: V2 + 12, M22 + 1.
            Assert.Equal(new[]
            {
                "[Bentley.AISC.BPlateBCF]",
                "BeamPlateBoltsBolted=0",
                "BeamPlateBoltsBoltVertSlot=0",
                "BeamPlateBoltsBoltVertSlot=1",
                "LOADS.V2.12=5",
                "LOADS.M22.1=3",
                "[Bentley.AISC.GPlateBP]",
                "ColumnOrientation=2"
            }, result);
        }

        [Fact]
        public void CtxFileMalformedLinesThrow()
        {
            var conversor = new CTXFileConversor(new[] { "LOADS" }, new Changes2013ForCDF().ConnectionPropertyChanges,
                new ChangesNames2013ForCDF().ConnectionPropertyChangesNames);
            // A bare table name, a class line without "=", a line without "=".
            Assert.Throws<Exception>(() => conversor.Run(new[] { "LOADS" }));
            Assert.Throws<Exception>(() => conversor.Run(new[] { "CLASSNAME" }));
            Assert.Throws<Exception>(() => conversor.Run(new[] { "Bs" }));
            // A boolean remap meets text that is neither a number nor a boolean.
            Assert.Throws<FormatException>(() =>
                conversor.Run(new[] { "CLASSNAME=BPlateBCF", "BeamPlateBoltsBoltVertSlot=Maybe" }));
        }

        [Fact]
        public void AlreadyConvertedNamesAreRecognised()
        {
            var conversor = new CONFileConversor(null, null);
            Assert.True(conversor.IsItAlreadyConverted(new[] { "Bentley.AISC.BasePlate" }));
            Assert.False(conversor.IsItAlreadyConverted(new[] { "BasePlate" }));
            Assert.Throws<Exception>(() => conversor.IsItAlreadyConverted(new string[0]));
        }
    }
}
