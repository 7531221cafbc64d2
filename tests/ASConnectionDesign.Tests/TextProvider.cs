/*
 * Turns the framework's result codes into text for the tests: every capacity, location, warning
 * and error comes back as its own number, and every capacity is typed as a force. A test can then
 * find a result by its code string, as in Name == "380".
 */
using ConnectionDesignFramework.Framework;

namespace ASConnectionDesign.Tests
{
    /// <summary>Each code as its number, for the design results the tests read.</summary>
    class TextProvider : ITextProvider
    {
        public string CapacityName(int Capacity) => Capacity.ToString();
        public string Location(int Location) => Location.ToString();
        public General.Core.DataType CapacityDataType(int Capacity) => General.Core.DataType.Force;
        public string CapacityDescription(int Capacity) => Capacity.ToString();
        public string WarningMessage(int Warning) => Warning.ToString();
        public string ErrorMessage(int Error) => Error.ToString();
    }
}
