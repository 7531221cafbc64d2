/*
 * Callback types stored in undo entries; each receives the row or object to change and the old
 * value or ids to put back.
 */
namespace General.Data
{
    public delegate void ChangeIDOnMapDelegate(ObjectItem obj, int newID);
    public delegate void ChangeIDOnTableDelegate(System.Guid guid, int oldValue);
    public delegate void ChangeIDsOnTableDelegate(System.Collections.Generic.Dictionary<System.Guid, int> newIDs);
    public delegate void ChangeValueInRowDelegate<T>(System.Guid guid, T oldValue);
    public delegate void DeleteRowFromTableDelegate(System.Guid guid, int id);
}
