using System;

namespace General.Core
{
    /// <summary>
    /// A key with the text shown for it, whatever the key's type.
    /// </summary>
    public interface IDisplayedKeyValuePair
    {
        object Key { get; }

        string Value { get; }

        bool EqualsKey(Object Key);

        bool EqualsValue(Object Value);
    }
}
