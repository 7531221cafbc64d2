using AASHTOConnectionDesign.LanguageStrings;
using General.Core;
using Xunit;

namespace AASHTOConnectionDesign.Tests
{
    /// <summary>
    /// The text provider's value kinds and the embedded strings the reports show.
    /// </summary>
    public class LanguageStringsTests
    {
        [Fact]
        public void EmbeddedStringsAreRead()
        {
            // Texts as the designer comments give them.
            Assert.Equal("Baseplate is not welded on welded side.", AASHTOStrings.LABEL_RCL_0000001B);
            Assert.Equal("Pu", AASHTOStrings.Pu);
        }

        [Fact]
        public void CapacityValueKinds()
        {
            // Flexural yielding of the splice plate is a stress, bolt shear a plain ratio, and an
            // unknown number has no kind.
            Assert.Equal(DataType.Stress, CapacityDescriptors.Type(CapacityDescriptors.FlexuralYieldingofSplicePlatePosFlex));
            Assert.Equal(DataType.Double, CapacityDescriptors.Type(CapacityDescriptors.BoltShearCapacityPosFlex));
            Assert.Equal(DataType.None, CapacityDescriptors.Type(99999));
        }
    }
}
