/*
 * The top-level COM entry point of the framework. It gives access to the configuration, connection
 * classes, factory, database and version strings, and loads objects from assembly files.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.DataRepository;
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Model;


namespace ConnectionDesignFramework
{
    [ComVisible(true)]
    [Guid("68CDC78F-E607-4853-A12E-634983EF6702")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICDF
    {
        [DispId(1)]
        [ComVisible(true)]
        IConfiguration Configuration { get; }

        [DispId(2)]
        [ComVisible(true)]
        IConnectionClasses Classes { get; }

        [DispId(4)]
        [ComVisible(true)]
        IFactory Factory { get; }

        /// <summary>
        /// LoadComponent and LoadStructuralType take an assembly file name and a class name and
        /// return object, which COM marshals as a VARIANT. Callers therefore cast the result to the
        /// interface they expect.
        /// </summary>
        [DispId(5)]
        [ComVisible(true)]
        object LoadComponent(string AssemblyFileName, string MainClass);

        [DispId(6)]
        [ComVisible(true)]
        object LoadStructuralType(string AssemblyFileName, string MainClass);

        [DispId(7)]
        [ComVisible(true)]
        string Version { get; }

        [DispId(8)]
        [ComVisible(true)]
        IDatabase Database { get; }

        [DispId(9)]
        [ComVisible(true)]
        string FrameworkVersion { get; }

        [DispId(10)]
        [ComVisible(true)]
        string FrameworkVersionTag { get; }
    }
}
