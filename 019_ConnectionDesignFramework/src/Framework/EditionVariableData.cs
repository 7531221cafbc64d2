/*
 * A value type pairing an integer id with a display string that already has any prefix and suffix
 * joined onto it. The properties can't be set from outside, and Id -1 marks an invalid entry.
 */
namespace ConnectionDesignFramework.Framework
{
    public struct EditionVariableData
    {
        #region Constructors

        /// <summary>
        /// Chaining to this() zeroes the struct so its auto-properties can be assigned; e.g. (5,
        /// "10", "M", "x") gives Value "M10x" and HasPrefixOrSufix true.
        /// </summary>
        public EditionVariableData(int id, string value, string prefix, string sufix) : this()
        {
            Id = id;
            Value                  = prefix + value + sufix;
            HasPrefixOrSufix    = !string.IsNullOrEmpty(prefix) || !string.IsNullOrEmpty(sufix);
        }
        public EditionVariableData(int id, string value) : this(id, value, null, null)
        {
        }
        public EditionVariableData(int id, string value, string prefix) : this(id, value, prefix, null)
        {
        }

        #endregion
        #region Properties

        public int                      Id                  { get; private set; }
        public string                   Value               { get; private set; }
        public string                   Prefix              { get; private set; }
        public string                   Sufix               { get; private set; }
        public bool                     HasPrefixOrSufix    { get; private set; }
        /// <summary>
        /// Only -1 counts as invalid, so default(EditionVariableData), whose Id is 0, reports
        /// valid.
        /// </summary>
        public bool                     IsValid { get { return Id != -1; } }

        #endregion
        #region Class Methods

        public static EditionVariableData CreateAsInvalid()
        {
            return new EditionVariableData(-1, null, null, null);
        }

        #endregion
    }
}
