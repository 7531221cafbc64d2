namespace ENConnectionDesign.Connections
{
    public partial class BEPlateBCF
    {
        /// <summary>
        /// Variable IDs of BEPlateBCF's inputs under the names part 029's view model uses, as
        /// EqualData and AcquireData number them.
        /// </summary>
        public enum ePropertiesBase
        {
            WebStiffenerWeldSize = 152
        }
    }
}
