/*
 * Saves and loads data repositories through a container, as connections or as modules, and loads
 * two other stored layouts through their own readers. Saving writes an optional version integer
 * and then each IData under a sub-path named by its ID. Loading reverses this: it creates one
 * IData per GUID-named item and fills it with a reader while the container is positioned on that
 * item. The container is also cast to its reader or writer interface, so its current path decides
 * what the reader lists. An empty container loads as null.
 */
using General.Core;
using General.DataRepository;
using General.Core.Testing;
using Bentley.Structural.Units;
using DataContainer;
using System;
using System.Runtime.InteropServices;

namespace DataRepositoryContainer
{
	/// <summary>
	/// The class is exposed to COM under a fixed ProgId and GUID with a generated dual class
	/// interface. The repository operations are explicit IDataRepositoryContainer implementations,
	/// so clients call them through that interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("Bentley.Str.DataRepositoryContainer")]
	[Guid("83918751-57F8-48DF-BB79-D620170B8985")]
	public class DataRepositoryContainer : IDataRepositoryContainer
	{
		#region Methods
		/// <summary>
		/// Returns the text that SubStringBetween finds between '{' and '}' in Path, the form in
		/// which the legacy connection layout names its records.
		/// </summary>
		private string GetVersion1AndPriorGUID(string Path)
		{
			string GUID;
			Path.SubStringBetween('{', '}', out GUID);
			return GUID;
		}
		private IDataRepository LoadFromDataContainer(IContainer1 Container, string VersionItemName)
		{
			IContainerReader1 Reader = Container as IContainerReader1;
			int ItemsCount = Reader.GetItemsCount();
			if (ItemsCount == 0)
				return null;  // empty repository, return null

			// Version support added in 1.2.0.1
			int DataRepositoryVersion = (string.IsNullOrWhiteSpace(VersionItemName) ? 0 : Reader.ReadInt(VersionItemName) );
			DefectsTracker.WriteLine( string.Format( "Create Data Repsoitory, Version {0}", DataRepositoryVersion.ToString() ) );
			DataRepository Repository = new DataRepository(DataRepositoryVersion);
			for (int I = 0; I < ItemsCount; ++I)
			{
				string NextItemName = Reader.GetItemName(I);
				// The version item is matched regardless of case and not treated as a record.
				// Every other item name must parse as a GUID, since new Guid throws
				// FormatException otherwise.
				if (!NextItemName.Equals(VersionItemName, StringComparison.OrdinalIgnoreCase))
				{
					DefectsTracker.WriteLine(string.Format("Initialize Read {0}", NextItemName));
					Container.RelativePath(NextItemName);
					try
					{
						IData Value = Repository.New(new Guid(NextItemName));
						CDataReader DataReader = new CDataReader(Container, Reader, Value);
						DataReader.Run();
					}
					finally
					{
						// Restoring the path before the next iteration keeps GetItemName(I)
						// indexing the top-level items rather than the record's contents.
						Container.RestorePath();
						DefectsTracker.WriteLine(string.Format("Finalize Read {0}", NextItemName));
					}
				}
			}
			DefectsTracker.WriteLine("Finalize Data Repsoitory");
			return Repository;
		}
		private void SaveDataToContainer(IContainer1 Container, IDataRepository Repository, string VersionItemName)
		{
			// An empty repository writes nothing, not even the version, so loading that container
			// later finds no items and returns null.
			if (Repository.Count == 0)
				return;

			IContainerWriter1 Writer = Container as IContainerWriter1;
			CDataWriter DataWriter = new CDataWriter(Container, Writer);

            // Verion support added in 1.2.0.1
            if (!string.IsNullOrWhiteSpace(VersionItemName))
                Writer.WriteInt(VersionItemName, Repository.Version);

            for (int I = 0; I < Repository.Count; ++I)
			{
				IData Value = Repository[I];
				// The record's ID text names its sub-path, and LoadFromDataContainer parses that
				// name with new Guid, so it must be in a form Guid accepts.
				string DataName = Value.ID.ToString();
				Container.RelativePath(DataName);
				try
				{
					DataWriter.Run(Value);
				}
				finally
				{
					Container.RestorePath();
				}
			}
		}
		#endregion
		#region Constants

        /// <summary>
        /// Connections and modules keep their version under different item names, and each loader
        /// excludes its own name from the records.
        /// </summary>
        private const string CONNECTIONS_DATA_VERSION = "ConnectionVersion";
        private const string MODULES_DATA_VERSION = "ModulesVersion";

        #endregion
        #region Connections
        void IDataRepositoryContainer.SaveConnectionsToContainer(IContainer1 Container, IDataRepository Repository)
        {
            SaveDataToContainer(Container, Repository, CONNECTIONS_DATA_VERSION);
        }
        IDataRepository IDataRepositoryContainer.LoadConnectionsFromContainer(IContainer1 Container)
        {
            return LoadFromDataContainer(Container, CONNECTIONS_DATA_VERSION);
        }
        #endregion

        #region Modules
        IDataRepository IDataRepositoryContainer.LoadModulesFromContainer(IContainer1 Container)
        {
            return LoadFromDataContainer(Container, MODULES_DATA_VERSION);
        }

        void IDataRepositoryContainer.SaveModulesToContainer(IContainer1 Container, IDataRepository Repository)
        {
            SaveDataToContainer(Container, Repository, MODULES_DATA_VERSION);
        }
        #endregion
        #region Legacy Data Repository
        IDataRepository IDataRepositoryContainer.LoadConnectionsVersion1AndPriorFromContainer(IContainer1 Container)
        {
            IContainerReader1 Reader = Container as IContainerReader1;
            int ItemsCount = Reader.GetItemsCount();
            if (ItemsCount == 0)
                return null;  // empty repository, return null

            // Version support added in 1.2.0.1
            int DataRepositoryVersion = Reader.ReadInt(CONNECTIONS_DATA_VERSION);
            DefectsTracker.WriteLine(string.Format("Create Data Repsoitory, Version {0}", DataRepositoryVersion.ToString()));
            DataRepository Repository = new DataRepository(DataRepositoryVersion);
            for (int I = 0; I < ItemsCount; ++I)
            {
                string NextItemName = Reader.GetItemName(I);
                if (!NextItemName.Equals(CONNECTIONS_DATA_VERSION, StringComparison.OrdinalIgnoreCase))
                {
                    DefectsTracker.WriteLine(string.Format("Initialize Read {0}", NextItemName));
                    Container.RelativePath(NextItemName);
                    try
                    {
                        // Record names here carry the GUID between braces, so it is extracted
                        // before parsing.
                        IData Value = Repository.New(new Guid(GetVersion1AndPriorGUID(NextItemName)));
                        CDataReaderVersion1AndPrior DataReader = new CDataReaderVersion1AndPrior(Container, Reader, Value);
                        DataReader.Run();
                    }
                    finally
                    {
                        DefectsTracker.WriteLine("Finalize Data Repsoitory");
                        Container.RestorePath();
                    }
                }
            }
            return Repository;

        }
        IDataRepository IDataRepositoryContainer.LoadModulesVersion1AndPriorFromContainer(IContainer1 Container)
        {
            IContainerReader1 Reader = Container as IContainerReader1;
            int ItemsCount = Reader.GetItemsCount();
            if (ItemsCount == 0)
                return null;  // empty repository, return null

            // Version support added in 1.2.0.1
            int DataRepositoryVersion = Reader.ReadInt(MODULES_DATA_VERSION);
            DataRepository Repository = new DataRepository(DataRepositoryVersion);
            for (int I = 0; I < ItemsCount; ++I)
            {
                string NextItemName = Reader.GetItemName(I);
                if(!NextItemName.Equals(MODULES_DATA_VERSION, StringComparison.OrdinalIgnoreCase))
                {
                    Container.RelativePath(NextItemName);
                    try
                    {
                        // Module records in this layout are named by the bare GUID, so the name is
                        // parsed directly.
                        IData Value = Repository.New(new Guid(NextItemName));
                        CDataReaderModulesVersion1AndPrior DataReader = new CDataReaderModulesVersion1AndPrior(Container, Reader, Value);
                        DataReader.Run();
                    }
                    finally
                    {
                        Container.RestorePath();
                    }
                }
            }
            return Repository;

        }
        #endregion
    }
}
