/*
 * A Guid-to-object dictionary whose indexer, when called through this type, returns null for a
 * missing key instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class ReferentialMap<O> : Dictionary<Guid, O> where O : ObjectItem
    {
        public new O this[Guid guid]
        {
            get
            {
                var outValue = default(O);
                return TryGetValue(guid, out outValue) ? outValue : null;                
            }
        }

        public ReferentialMap()
        { 
        }
    }
}
