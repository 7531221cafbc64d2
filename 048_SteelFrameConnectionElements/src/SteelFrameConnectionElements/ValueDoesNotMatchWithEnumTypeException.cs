/*
 * An exception whose message is a localized format string filled with the rejected value and the
 * enum type as its two arguments.
 */
namespace SteelFrameConnectionElements
{
    public class ValueDoesNotMatchWithEnumTypeException : SteelFrameConnectionElementsException
    {
        public ValueDoesNotMatchWithEnumTypeException(string Value, System.Type EnumType) :
        base(string.Format(SteelFrameConnectionElements.LanguageStrings.Exceptions.ValueDoesNotMatchWithEnumType, Value, EnumType))
        {
        }
    }
}
