/*
 * Declares callbacks that map a property dictionary to an identifier and back or receive a new
 * instance, plus a build context that hands out typed collections and a registry of named
 * indexers.
 */
namespace General.Data
{
    public delegate object GetIdentifierInDelegate(System.Collections.Generic.Dictionary<string, object> properties);
    public delegate IPropertySet GetPropertiesForDelegate(object identifier);
    public delegate void CreateNewInstanceDelegate(IObjectCollection newInstance);
    public interface IBuildInfo
    {
        C Collection<C, OC>() where C : ObjectCollection<OC> where OC : ObjectItem;
        void AddToRegistry<T>(IIndexer<T> indexer);
        IIndexer<T> IndexerNamed<T>(string name);
    }
}
