using System.Globalization;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.LanguageStrings
{
    /// <summary>
    /// The text provider of a design code that holds no capacity, warning or error texts: each code
    /// shows as its number; locations read LocationDescriptors.
    /// </summary>
    public class NumberedTextProvider : ITextProvider
    {
        string ITextProvider.CapacityName(int Capacity)
        { return Capacity.ToString(CultureInfo.InvariantCulture); }

        string ITextProvider.Location(int Location)
        { return LocationDescriptors.Name(Location); }

        General.Core.DataType ITextProvider.CapacityDataType(int Capacity)
        { return General.Core.DataType.Double; }

        string ITextProvider.CapacityDescription(int Capacity)
        { return string.Empty; }

        string ITextProvider.WarningMessage(int Warning)
        { return Warning.ToString(CultureInfo.InvariantCulture); }

        string ITextProvider.ErrorMessage(int Error)
        { return Error.ToString(CultureInfo.InvariantCulture); }
    }
}
