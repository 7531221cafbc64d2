/*
 * Runs each registered version patch whose support version is newer than the FrameworkVersion
 * stored in the data, in registration order.
 */
using General.DataRepository;
using System;

namespace ConnectionDesignFramework.Patches
{
    internal class PatchVariablesHandler
    {
        public void Patch(IData2 m_data)
        {
            // Data without FrameworkVersion reads as 0.0.0, so all patches run; stored data at
            // 13.4.5 runs only the 13.5.0 and 13.6.0 patches.
            Version serverVersion = new Version(m_data.Read("FrameworkVersion", "0.0.0"));
            PatchRegistry patchRegistry = new PatchRegistry();
            patchRegistry.Register();

            foreach (var registryInfo in patchRegistry.RegistryList)
            {
                if(serverVersion.CompareTo(registryInfo.LessThanSupportVersion) == (int)VersionTime.Earlier)
                {
                    // Each registered patch class needs a constructor that takes an IData2.
                    PatchVariables patch = (PatchVariables)Activator.CreateInstance(registryInfo.PatchClass, m_data);
                    patch.Patch();
                }
            }
        }

        private enum VersionTime
        {
            Earlier = -1,
            Same = 0,
            Later = 1
        }
    }
}
