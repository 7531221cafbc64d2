/*
 * Reports the framework's design version as a System.Version built from three fixed numbers.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
    static class DesignVersion
    {
        #region Class Constants

        private const int MAJOR_VER = 13;
        private const int MINOR_VER = 08;
        private const int BUILD_VER = 00;
        /// <summary>
        /// Each read builds a new Version, which prints as 13.8.0.
        /// </summary>
        public static Version CurrentVersion { get { return new Version(MAJOR_VER, MINOR_VER, BUILD_VER); } }

        #endregion
    }
}
