/*
 * Defines the top-level entry point of the structural model API. It covers unit settings, custom
 * data per repository path, design history revisions, reading and writing repositories and FSR,
 * IFC and DGN iModel files, display and comparison, ProjectWise association, type metadata,
 * caches, and access to the geometry, ProjectWise, property comparison and iModelHub sub-APIs.
 * Models come in as IIsmModel from CreateModel, the ReadRepository overloads, ReadFsr or the
 * ImportIfc methods. They go out through the CreateRepository, UpdateRepository, WriteFsr or
 * WriteIfc methods.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmApi
	{
		/// <summary>
		/// The five units are set in one call; GetApiUnits hands back the same five kinds, in the
		/// same order, through out parameters.
		/// </summary>
		void SetApiUnits(IsmLengthUnit lengthUnit, IsmForceUnit forceUnit, IsmMassUnit massUnit, IsmAngleUnit angleUnit, IsmTemperatureUnit temperatureUnit);

		void GetApiUnits(out IsmLengthUnit lengthUnit, out IsmForceUnit forceUnit, out IsmMassUnit massUnit, out IsmAngleUnit angleUnit, out IsmTemperatureUnit temperatureUnit);

		void SetUserUnits(IsmUserUnits userUnits);

		void SetApplicationName(string applicationName);

		/// <summary>
		/// The (applicationId, dataId) pair matches IIsmCustomData.ApplicationId and DataId, and it
		/// is the same pair GetCustomData takes to find a record for a repository path.
		/// </summary>
		IIsmCustomData NewCustomData(Guid applicationId, string dataId);

		void SetCustomData(string repositoryPath, IIsmCustomData customData);

		IIsmCustomData GetCustomData(string repositoryPath, Guid applicationId, string dataId);

		IList<IIsmCustomData> GetCustomDataIds(string repositoryPath);

		/// <summary>
		/// The revision objects returned here are what MergeDesignHistoryRevisions,
		/// RecoverDesignHistoryRevision, UndoDesignHistoryRevisionsBackTo and the revision-based
		/// ReadRepository overloads take.
		/// </summary>
		IList<IIsmDesignHistoryRevision> GetDesignHistory(string ismRepositoryPath);

		void MergeDesignHistoryRevisions(IIsmDesignHistoryRevision startRevision, IIsmDesignHistoryRevision endRevision, string description);

		void RecoverDesignHistoryRevision(IIsmDesignHistoryRevision revision, string description);

		void UndoDesignHistoryRevisionsBackTo(IIsmDesignHistoryRevision revision);

		IIsmModel CreateModel();

		/// <summary>
		/// Reads come in three forms (plain, WithoutUi, WithUi), each with a path overload and a
		/// revision overload. All six take a filter given as a DLL path, a class name and an
		/// initializer string.
		/// </summary>
		IIsmModel ReadRepository(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmModel ReadRepositoryWithoutUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmModel ReadRepositoryWithUi(string repositoryPath, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmModel ReadRepository(IIsmDesignHistoryRevision revision, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmModel ReadRepositoryWithoutUi(IIsmDesignHistoryRevision revision, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmModel ReadRepositoryWithUi(IIsmDesignHistoryRevision revision, string filterDllPath, string filterClassName, string filterInitializer);

		void CreateRepository(string repositoryPath, IIsmModel model, string historyLogMessage);

		void CreateRepositoryWithoutUi(string repositoryPath, IIsmModel model, string historyLogMessage);

		/// <summary>
		/// Unlike the two void CreateRepository forms, this one returns bool and takes no history
		/// log message.
		/// </summary>
		bool CreateRepositoryWithUi(string repositoryPath, IIsmModel model);

		bool UpdateRepository(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

		bool UpdateRepositoryWithUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

		/// <summary>
		/// The WithoutUi form also takes a change magnitude and a history log message and returns
		/// void, while the plain and WithUi forms return bool.
		/// </summary>
		void UpdateRepositoryWithoutUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer, IsmChangeMagnitude magnitude, string historyLogMessage);

		/// <summary>
		/// The only update here that takes no filter triple; the model is passed with just a
		/// magnitude and a log message.
		/// </summary>
		void LiteralUpdateRepository(string repositoryPath, IIsmModel appModel, IsmChangeMagnitude magnitude, string historyLogMessage);

		/// <summary>
		/// The three UpdateApplication forms take the same arguments as UpdateRepository but return
		/// an IIsmUpdateApplicationInfo instead of bool.
		/// </summary>
		IIsmUpdateApplicationInfo UpdateApplication(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmUpdateApplicationInfo UpdateApplicationWithUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

		IIsmUpdateApplicationInfo UpdateApplicationWithoutUi(string repositoryPath, IIsmModel appModel, string filterDllPath, string filterClassName, string filterInitializer);

		void CompareModels(IIsmModel baseModel, IIsmModel revisedModel, string caption);

		void DisplayModel(IIsmModel model, string caption);

		void DisplayRepository(string ismRepositoryPath, string caption);

		/// <summary>
		/// Whether the latest version changed comes back through the out flag, not a return value.
		/// </summary>
		void ShowRevisionHistory(string ismRepositoryPath, out bool latestVersionChanged);

		void CompareRepositories(string baseRepositoryPath, string revisedRepositoryPath, string caption);

		IIsmModel ReadFsr(string fsrPath);

		void WriteFsr(IIsmModel model, string fsrPath);

		void DisplayFsr(string fsrPath, string caption);

		void CompareFsrs(string baseFsrPath, string revisedFsrPath, string caption);

		void PublishDgnIModelWithUI(string ismRepositoryPath);

		/// <summary>
		/// The expiry is a nullable DateTime, so a caller may pass null.
		/// </summary>
		void PublishDgnIModel(string ismRepositoryPath, string iModelPath, bool allowPrint, bool allowExport, string password, DateTime? expiry);

		void WriteIfc(IIsmModel model, string ifcPath);

		/// <summary>
		/// Only this overload takes a list of table section standards; ImportIfcWithUI takes just
		/// the path.
		/// </summary>
		IIsmModel ImportIfc(string ifcPath, IList<string> tableSectionStandards);

		IIsmModel ImportIfcWithUI(string ifcPath);

		void SetCurrentProjectWiseProject(string projectId);

		string GetAssociatedProjectWiseProject(string repositoryPath);

		void SetAssociatedProjectWiseProject(string repositoryPath, string projectId);

		Bentley.Structural.Ism.Api_8_1.IModelHub.IIsmIModelHubApi IModelHubApi { get; }

		IList<IsmObjectType> GetAllTypes();

		IList<IIsmPropertyInfo> GetPropertyInfoForType(IsmObjectType ismType);

		string GenerateShortId(string id);

		void BuildCaches();

		void ClearCaches();

		string ImplementationVersion();

		/// <summary>
		/// Commands are addressed by string with untyped object arguments and result;
		/// SupportsCommand takes the same command string.
		/// </summary>
		object Command(string command, object[] parameters);

		bool SupportsCommand(string command);

		IIsmGeometryApi GeometryApi { get; }

		IIsmProjectWiseApi ProjectWiseApi { get; }

		IIsmPropertyComparisonApi PropertyComparisonApi { get; }

		/// <summary>
		/// The Test_ methods take a filter triple or an expected and actual model pair; the
		/// comparison returns an IIsmTestResult.
		/// </summary>
		void Test_FilterModel(IIsmModel model, string dllPath, string filterClassName, string filterInitializer);

		IIsmTestResult Test_CompareModels(string testName, IIsmModel expectedModel, IIsmModel actualModel);
	}
}
