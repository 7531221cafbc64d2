/*
 * Exception for a gusset joint with no defined connector type, with its message taken from the
 * shared exception strings.
 */
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    public class GussetJointConnectorTypeNotDefined : SteelFrameConnectionElementsException
    {
        /// <summary>
        /// Takes no arguments, so every instance carries the same message entry.
        /// </summary>
        public GussetJointConnectorTypeNotDefined() : base(LanguageStrings.Exceptions.ConnectorTypeNotDefined)
        {
        }
    }
}
