/*
 * A model-joint exception that takes no arguments; its message is the MissingConnectorTypes text
 * from the language strings.
 */
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
    [System.Serializable]
    public class NoTemplateMatchesRequiredModelJointConnectorTypes : ModelJointException
    {
        public NoTemplateMatchesRequiredModelJointConnectorTypes()
            : base(Exceptions.MissingConnectorTypes)
        { }
    }
}
