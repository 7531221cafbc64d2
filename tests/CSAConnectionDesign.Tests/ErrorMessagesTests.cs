using CSAConnectionDesign.LanguageStrings;
using Xunit;

namespace CSAConnectionDesign.Tests
{
    public class ErrorMessagesTests
    {
        [Fact]
        public void CodesWithoutCaseGiveEmptyMessage()
        {
            Assert.Equal(string.Empty, ConnectionErrors.Message(-1));
            Assert.Equal(string.Empty, ConnectionErrors.Message(ConnectionErrors.CBBBraceSlopeAngleValidation + 1));
        }
    }
}
