using System;
using System.Linq;
using General.DataRepository;
using DataContainer;
using System.Runtime.InteropServices;

namespace DataRepositoryContainer
{
	/// <summary>
	/// COM dual interface. Its GUID and the DispIds are the binary contract with COM clients, so
	/// existing values must stay as they are and new members need new DispIds. Load methods return
	/// null when the container node has no items, and saving an empty repository writes nothing.
	/// </summary>
	[Guid("5E21D63C-CEB2-45EC-B282-423889F1F084")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDataRepositoryContainer
	{
        #region Connections
        /// <summary>
        /// Saves connections to a container.
        /// </summary>
        /// <param name="Container">The container</param>
        /// <param name="Repository">The repository</param>
        [DispId(1)]
		void SaveConnectionsToContainer(IContainer1 Container, IDataRepository Repository);
		/// <summary>
		/// Loads connections from a container.
		/// </summary>
		/// <param name="Container">The container</param>
		/// <returns>The repository</returns>
		[DispId(2)]
		IDataRepository LoadConnectionsFromContainer(IContainer1 Container);
        /// <summary>
        /// Loads connections from a container with version 1.2.0.0 or older version.
        /// </summary>
        /// <param name="Container">The container</param>
        /// <returns>The repository</returns>
        [DispId(3)]
        IDataRepository LoadConnectionsVersion1AndPriorFromContainer(IContainer1 Container);
        #endregion
        #region Modules
        /// <summary>
        /// Loads modules from a container.
        /// </summary>
        /// <param name="Container">The container</param>
        /// <returns>The repository</returns>
        [DispId(4)]
        IDataRepository LoadModulesFromContainer(IContainer1 Container);
		/// <summary>
		/// Saves modules to a container.
		/// </summary>
		/// <param name="Container">The container</param>
		/// <param name="Repository">The repository</param>
		[DispId(5)]
		void SaveModulesToContainer(IContainer1 Container, IDataRepository Repository);

        /// <summary>
        /// Loads moudles from a container with version 1.2.0.0 or prior version.
        /// </summary>
        /// <param name="Container">The container</param>
        /// <returns>The repository</returns>
        [DispId(6)]
        IDataRepository LoadModulesVersion1AndPriorFromContainer(IContainer1 Container);
        #endregion
    }
}
