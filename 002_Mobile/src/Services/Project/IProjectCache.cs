using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mobile.Models;

namespace Mobile.Services.Project
{
    /// <summary>
    /// The customer's saved projects (designed products not yet ordered), kept on the device.
    /// </summary>
    public interface IProjectCache
    {
        /// <summary>
        /// Saves the project (replacing one with the same ProjectId), with its templates and
        /// its preview picture when it has one.
        /// </summary>
        Task SaveProject(SavedProjectTemplate project);

        /// <summary>
        /// The project with this id (the id of its first template) of this product type; null
        /// when there is none.
        /// </summary>
        Task<SavedProjectTemplate> LoadProject(Guid projectId, string productType);

        /// <summary>
        /// Every saved project of this product type, newest first.
        /// </summary>
        Task<List<SavedProjectTemplate>> LoadProjects(string productType);

        /// <summary>
        /// Removes the project with this id, with its templates and preview.
        /// </summary>
        Task DeleteProject(Guid projectId);
    }
}
