/*
 * Holds two tables for BasePlate and GPlateBP data: one pairs each integer from 0 to 34 of
 * AnchorDiameter with a size label, and the other renames AnchorDiameter to Anchor. When a
 * conversor is given both, CONFileConversor reads values using the property names as they appear
 * in the file and renames the columns only afterwards. That order lets the value table's old name
 * still match.
 */
namespace DataConversor
{
    public class Changes2014ForCDF
    {
        /// <summary>
        /// Filled in the constructor and exposed unchanged through ConnectionPropertyChanges.
        /// </summary>
        private readonly ConnectionPropertyChanges mChanges = new ConnectionPropertyChanges();

        public Changes2014ForCDF()
        {
            // Both classes go through the same helper, so their tables are identical; adding a
            // third class needs one more call here.
            AddAnchorChange("BasePlate", "AnchorDiameter");
            AddAnchorChange("GPlateBP", "AnchorDiameter");
        }

        public IConnectionPropertyChanges ConnectionPropertyChanges { get => mChanges; }

        private void AddAnchorChange(string ClassName, string PropetyName)
        {
            // Indices 0 to 12 pair with inch sizes written with an inch mark, and 13 to 34 pair
            // with metric M sizes; each class gets all 35 entries in this order.
            mChanges.Add(ClassName, PropetyName, 0, "1/4\"");
            mChanges.Add(ClassName, PropetyName, 1, "3/8\"");
            mChanges.Add(ClassName, PropetyName, 2, "1/2\"");
            mChanges.Add(ClassName, PropetyName, 3, "5/8\"");
            mChanges.Add(ClassName, PropetyName, 4, "3/4\"");
            mChanges.Add(ClassName, PropetyName, 5, "7/8\"");
            mChanges.Add(ClassName, PropetyName, 6, "1\"");
            mChanges.Add(ClassName, PropetyName, 7, "1 1/8\"");
            mChanges.Add(ClassName, PropetyName, 8, "1 1/4\"");
            mChanges.Add(ClassName, PropetyName, 9, "1 3/8\"");
            mChanges.Add(ClassName, PropetyName, 10, "1 1/2\"");
            mChanges.Add(ClassName, PropetyName, 11, "1 3/4\"");
            mChanges.Add(ClassName, PropetyName, 12, "2\"");
            mChanges.Add(ClassName, PropetyName, 13, "M20");
            mChanges.Add(ClassName, PropetyName, 14, "M24");
            mChanges.Add(ClassName, PropetyName, 15, "M27");
            mChanges.Add(ClassName, PropetyName, 16, "M30");
            mChanges.Add(ClassName, PropetyName, 17, "M33");
            mChanges.Add(ClassName, PropetyName, 18, "M36");
            mChanges.Add(ClassName, PropetyName, 19, "M39");
            mChanges.Add(ClassName, PropetyName, 20, "M42");
            mChanges.Add(ClassName, PropetyName, 21, "M45");
            mChanges.Add(ClassName, PropetyName, 22, "M48");
            mChanges.Add(ClassName, PropetyName, 23, "M52");
            mChanges.Add(ClassName, PropetyName, 24, "M56");
            mChanges.Add(ClassName, PropetyName, 25, "M60");
            mChanges.Add(ClassName, PropetyName, 26, "M64");
            mChanges.Add(ClassName, PropetyName, 27, "M68");
            mChanges.Add(ClassName, PropetyName, 28, "M72");
            mChanges.Add(ClassName, PropetyName, 29, "M76");
            mChanges.Add(ClassName, PropetyName, 30, "M80");
            mChanges.Add(ClassName, PropetyName, 31, "M85");
            mChanges.Add(ClassName, PropetyName, 32, "M90");
            mChanges.Add(ClassName, PropetyName, 33, "M95");
            mChanges.Add(ClassName, PropetyName, 34, "M100");
        }
    }

    public class ChangesNames2014ForCDF
    {
        private readonly ConnectionPropertyNameChanges mChanges = new ConnectionPropertyNameChanges();

        public ChangesNames2014ForCDF()
        {
            // Only the name changes here; the matching value table lives in Changes2014ForCDF.
            mChanges.Add("BasePlate", "AnchorDiameter", "Anchor");
            mChanges.Add("GPlateBP", "AnchorDiameter", "Anchor");
        }

        public IConnectionPropertyNameChanges ConnectionPropertyChangesNames { get => mChanges; }
    }
}
