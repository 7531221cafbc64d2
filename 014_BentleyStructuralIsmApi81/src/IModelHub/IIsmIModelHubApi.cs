using System;
using System.Collections.Generic;
using System.Threading;
using System.Security.Permissions;

namespace Bentley.Structural.Ism.Api_8_1.IModelHub
{
    /// <summary>
    /// \~English Enum to indicate progress unit.
    /// </summary>
    public enum IsmIModelProgressUnit
    {
        /// <summary>
        /// Operation progress indicated in tasks.
        /// </summary>
        Tasks,
        /// <summary>
        /// Operation progress indicated in some kind of data units.
        /// </summary>
        Kilobytes,
        /// <summary>
        /// Operation progress indicated in number of some domain model elements.
        /// </summary>
        Elements
    }

    /// <summary>
    /// \~English
    /// Invoked when login required for IModelHub operation.
    /// </summary>
    public delegate string OnLogin();

    /// <summary>
    /// \~English
    /// Progress event handler.
    /// </summary>
    /// <param name="progress">Progress</param>
    public delegate void OnProgressChanged(IIsmIModelProgress progress);

    /// <summary>
    /// \~English Warning event handler.
    /// </summary>
    /// <param name="message">Warning message</param>
    public delegate void OnWarning(string message);

    /// <summary>
    /// \~English Interface contract for iModelHub api.
    /// </summary>
    public interface IIsmIModelHubApi
    {
        /// <summary>
        /// \~English Fired on progress change.
        /// </summary>
        event OnProgressChanged ProgressChanged;

        /// <summary>
        /// \~English Fired on warning.
        /// </summary>
        event OnWarning Warning;

        /// <summary>
        /// \~English Prepares IIsmIModelHubApi instance to perform iModelHub operations.
        /// Think of it as a class constuctor in other languages.
        /// </summary>
        /// <param name="onLogin">Invoked when sign in required.</param>
        void Initialize(OnLogin onLogin);

        /// <summary>
        /// \~English List projects available to current user.
        /// </summary>
        /// <param name="cancellationToken">To cancel operation.</param>
        /// <returns>User projects info</returns>
        IList<IIsmIModelProjectInfo> GetActiveUserProjects(CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English List IModels in a project.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        /// <returns>IModels info</returns>
        IList<IIsmIModelInfo> GetProjectIModels(Guid projectId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English List IModel repositories.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        /// <returns>Repositories info</returns>
        IList<IIsmIModelRepositoryInfo> GetIModelRepositories(Guid projectId, Guid iModelId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English Deletes IModel repository including all persisted revisions.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="repositoryId">Repository id</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        void DeleteRepository(Guid projectId, Guid iModelId, string repositoryId, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English Rename IModel repository.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="repositoryId">Repository id</param>
        /// <param name="newName">New name (can be unchanged)</param>
        /// <param name="newDescription">New description (can be unchanged)</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        void RenameRepository(Guid projectId, Guid iModelId, string repositoryId, string newName, string newDescription, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English Create new IModel repository in the specified iModel.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="name">Repository name</param>
        /// <param name="description">Repository description</param>
        /// <param name="model">Model</param>
        /// <param name="historyLogMessage">Initial history log message</param>
        /// <param name="showUi">Whether to show UI for interactive user authentication</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        /// <returns>Repository info</returns>
        IIsmIModelRepositoryInfo CreateRepository(Guid projectId, Guid iModelId, string name, string description, IIsmModel model, string historyLogMessage, bool showUi = false, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English Creates IIsmModel from IModel repository by optionally leveraging filter mechanism.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="repositoryId">Repository id</param>
        /// <param name="filterDllPath">Path to .dll with filter implementation class</param>
        /// <param name="filterClassName">Filter class name</param>
        /// <param name="filterInitializer">Serialized filter</param>
        /// <param name="showUi">Whether to show UI for interactive user authentication</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        /// <returns>Model</returns>
        IIsmModel ReadRepository(Guid projectId, Guid iModelId, string repositoryId, string filterDllPath, string filterClassName, string filterInitializer, bool showUi = false, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English Update IModel repository from IIsmModel by with optional filtering mechanism.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="repositoryId">Repository id</param>
        /// <param name="applicationModel">IIsmModel instance to update repository from.</param>
        /// <param name="filterDllPath">Path to .dll with filter implementation class</param>
        /// <param name="filterClassName">Filter class name</param>
        /// <param name="filterInitializer">Serialized filter</param>
        /// <param name="historyLogMessage">History log message</param>
        /// <param name="showUi">Whether to show UI for interactive user authentication</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        void UpdateRepository(Guid projectId, Guid iModelId, string repositoryId, IIsmModel applicationModel, string filterDllPath, string filterClassName, string filterInitializer, string historyLogMessage = null, bool showUi = true, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// \~English Update IIsmModel from IModel repository.
        /// </summary>
        /// <param name="projectId">Project id</param>
        /// <param name="iModelId">IModel id</param>
        /// <param name="repositoryId">Repository id</param>
        /// <param name="applicationModel">IIsmModel instance to update.</param>
        /// <param name="filterDllPath">Path to .dll with filter implementation class</param>
        /// <param name="filterClassName">Filter class name</param>
        /// <param name="filterInitializer">Serialized filter</param>
        /// <param name="showUi">Whether to show UI for interactive user authentication</param>
        /// <param name="cancellationToken">To cancel operation.</param>
        /// <returns>Update/conflict resolution result</returns>
        IIsmUpdateApplicationInfo UpdateApplication(Guid projectId, Guid iModelId, string repositoryId, IIsmModel applicationModel, string filterDllPath, string filterClassName, string filterInitializer, bool showUi = true, CancellationToken cancellationToken = default(CancellationToken));

    }
}
