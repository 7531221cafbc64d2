/*
 * Lists the version patches in the order they are registered; each entry pairs a PatchVariables
 * subclass with the version below which stored data needs that patch.
 */
using System;
using System.Collections.Generic;

namespace ConnectionDesignFramework.Patches
{
    internal struct RegistryInfo
    {
        public Type PatchClass { get; private set; }
        public Version LessThanSupportVersion { get; private set; }

        public RegistryInfo(Type patchClass, Version lessThanSupportVersion)
        {
            PatchClass = patchClass;
            LessThanSupportVersion = lessThanSupportVersion;
        }
    }

    internal class PatchRegistry
    {
        private readonly List<RegistryInfo> m_registryList = new List<RegistryInfo>();
        public IReadOnlyList<RegistryInfo> RegistryList => m_registryList;

        private void AddEntry(Type PatcherType, Version LessThanSupportVersion)
        {
            var registryInfo = new RegistryInfo(PatcherType, LessThanSupportVersion);
            m_registryList.Add(registryInfo);
        }

        /// <summary>
        /// Register must run before RegistryList is read; calling it a second time appends the same
        /// three entries again, and PatchVariablesHandler walks them in this order.
        /// </summary>
        public void Register()
        {
            AddEntry(typeof(PatchVariables_13_4_0), new Version(13, 4, 0));
            AddEntry(typeof(PatchVariables_13_5_0), new Version(13, 5, 0));
            AddEntry(typeof(PatchVariables_13_6_0), new Version(13, 6, 0));
        }
    }
}
