// Stand-in for the installed ISM implementation: the class that IsmEntryPoint (part 014) looks up by
// name in the assembly it loads by path, and validates, before calling GetInterface.
using Bentley.Structural.Ism.Api_8_1;
using System;

namespace Bentley.Structural.Ism.EntryPoint_1_0
{
    public static class IsmEntryPoint
    {
        public static object GetInterface(string interfaceName, int majorVersionNumber, int minorVersionNumber)
        {
            if (interfaceName != "IIsmApi" || majorVersionNumber != 8 || minorVersionNumber != 1)
                throw new NotSupportedException("The stand-in serves IIsmApi 8.1 only, not " + interfaceName + " " + majorVersionNumber + "." + minorVersionNumber);

            return new Api().Proxy;
        }
    }
}
