/*
 * An enumerable set of model joint connections with an IsEmpty test that callers can check before
 * they enumerate.
 */
using System.Collections.Generic;

namespace ConnectionDesignFramework.Framework
{
    public interface IModelJointConnections : IEnumerable<IModelJointConnection>
    {
        bool IsEmpty
        {
            get;
        }
    }
}
