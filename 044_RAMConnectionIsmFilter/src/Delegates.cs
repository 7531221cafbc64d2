/*
 * Callback signatures that CObjectsKeeper uses to register kept types and properties.
 */
using Bentley.Structural.Ism.Api_8_1;

namespace RAMConnectionIsmFilter
{
    public delegate void AddKeeperObjectTypeDelegate(IsmObjectType Value);

    public delegate void AddKeeperPropertyDelegate(IsmObjectType ObjectType, string PropertyName);
}
