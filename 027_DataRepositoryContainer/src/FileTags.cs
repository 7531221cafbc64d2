/*
 * Fixed item names used as keys inside the container. Count holds a table's record count; it is
 * written before the columns and skipped by the readers when they list columns.
 */
namespace DataRepositoryContainer
{
	class FileTags
	{
		public const string COUNT = "Count";
		public const string DESCRIPTION = "Description";
		public const string STRING = "String";
		public const string INTEGER = "Integer";
		public const string DOUBLE = "Double";
		public const string QUANTITY = "Quantity";
		public const string TABLE_VALUES = "TableValues";
		public const string IDS = "Ids";
		public const string VALUES = "Values";
		public const string UNITS = "Units";
		public const string FORCES = "Forces";
		public const string LENGTHS = "Lengths";
		public const string TABLES = "Tables";
		public const string TABLE = "Table";
	}
}
