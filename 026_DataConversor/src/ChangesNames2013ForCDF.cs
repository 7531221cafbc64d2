/*
 * Renames Column_WebPosition to ColumnOrientation for the GPlateCBB and GPlateBP classes; it
 * carries no value table, so only header columns change.
 */
namespace DataConversor
{
    public class ChangesNames2013ForCDF
    {
        private readonly ConnectionPropertyNameChanges mChanges = new ConnectionPropertyNameChanges();

        public ChangesNames2013ForCDF()
        {
            mChanges.Add("GPlateCBB", "Column_WebPosition", "ColumnOrientation");
            mChanges.Add("GPlateBP", "Column_WebPosition", "ColumnOrientation");
        }

        public IConnectionPropertyNameChanges ConnectionPropertyChangesNames { get => mChanges; }
    }
}
