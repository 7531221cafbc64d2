/*
 * Maps integer codes to text: location names, capacity names, descriptions and data types, and
 * warning and error messages.
 */
using General.Core;

namespace ConnectionDesignFramework.Framework
{
    public interface ITextProvider
    {
        string Location(int Location);

        string CapacityName(int Capacity);

        DataType CapacityDataType(int Capacity);

        string CapacityDescription(int Capacity);

        string WarningMessage(int Warning);

        string ErrorMessage(int Error);
    }
}
