namespace General.ControlsBuilder.PropertyTree
{
    /// <summary>
    /// Property panel entry that shows tabular data laid out by a ControlArrayStructure.
    /// </summary>
    public class PropertyStructureDataItem : PropertyBaseItem
    {
        private readonly ControlArray.ControlArrayStructure m_dataStructure;

        public PropertyStructureDataItem(string property, ControlArray.ControlArrayStructure structure)
            : base(property)
        {
            // Stored as given; null is not rejected.
            m_dataStructure = structure;
        }

        /// <summary>
        /// Gets the structure defining the structure of the data to be shown
        /// </summary>
        public ControlArray.ControlArrayStructure DataStructure
        {
            get
            {
                return m_dataStructure;
            }
        }
    }
}
