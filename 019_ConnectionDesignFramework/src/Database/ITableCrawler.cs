/*
 * Returns the first, last, previous or next object relative to a given item.
 */
namespace ConnectionDesignFramework.Database
{
    internal interface ITableCrawler
    {
        object First(object Item);

        object Last(object Item);

        object Previous(object Item);

        object Next(object Item);
    }
}
