/*
 * Stores saved projects as files on the device, one folder per product type, and reads them back.
 * SaveProject writes the template files, then the preview, then the project JSON. LoadProject
 * reads the JSON and rebuilds the templates and preview from the files beside it. LoadProjects
 * loads every project of a type, and DeleteProject removes one project from every type folder. A
 * single semaphore lets only one save, load or delete touch the files at a time, and errors are
 * sent to telemetry instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Models;
using Newtonsoft.Json;

namespace Mobile.Services.Project
{
    /// <summary>
    /// Keeps each project in the data folder's SavedProjects folder, under its product type:
    /// "&lt;ProjectId&gt;.json" (the project, its item and theme), a "&lt;ProjectId&gt;" folder with
    /// the item's templates in order, and "&lt;ProjectId&gt;.png" for the preview. Register as a
    /// singleton.
    /// </summary>
    public class ProjectCache : IProjectCache
    {
        private readonly ITelemetryService _telemetryService;
        /// <summary>
        /// The semaphore has one slot, so operations run one after another. SemaphoreSlim is not
        /// reentrant, so no method may call another gated method while it holds the slot.
        /// </summary>
        private readonly SemaphoreSlim _gate = new SemaphoreSlim(1, 1);
        private readonly JsonSerializerSettings _jsonSettings = MobilePrintContractResolver.CreateSettings();

        public ProjectCache(ITelemetryService telemetryService)
        {
            _telemetryService = telemetryService;
        }

        public static string GetProductTypeFolder(string productType)
        {
            // An empty type goes to "Other", and characters not allowed in file names are removed;
            // for example, "Photo/Book" becomes "PhotoBook".
            string name = string.IsNullOrWhiteSpace(productType) ? "Other" : string.Concat(productType.Split(Path.GetInvalidFileNameChars()));
            return LocalFolders.GetFolder(Settings.SavedProjectsDirectory, name);
        }

        public async Task SaveProject(SavedProjectTemplate project)
        {
            if (project == null || project.Product == null)
            {
                return;
            }

            // Read on the caller's thread, where the item is being edited.
            string productType = project.Product.ProductType;
            // The templates are copied into a new list here, before waiting on the gate.
            List<Template> templates = project.Product.Templates?.ToList() ?? new List<Template>();
            byte[] preview = project.PreviewImage;

            await _gate.WaitAsync().ConfigureAwait(false);
            try
            {
                string folder = GetProductTypeFolder(productType);
                string id = project.ProjectId.ToString();
                string templateFolder = Path.Combine(folder, id);
                Directory.CreateDirectory(templateFolder);

                // Old template files are removed first, so a project that went from five templates
                // to three does not keep 003.json and 004.json.
                foreach (string old in Directory.GetFiles(templateFolder))
                {
                    File.Delete(old);
                }
                for (int i = 0; i < templates.Count; i++)
                {
                    // Three-digit names (000.json, 001.json and so on) make the ordinal sort in
                    // LoadProject return the templates in their original order, up to 1,000
                    // templates.
                    await TemplateHelper.SaveToFile(templates[i], Path.Combine(templateFolder, i.ToString("D3") + ".json")).ConfigureAwait(false);
                }

                // A save without a preview keeps the one saved before.
                string previewPath = Path.Combine(folder, id + ".png");
                if (preview != null && preview.Length > 0)
                {
                    await File.WriteAllBytesAsync(previewPath, preview).ConfigureAwait(false);
                }
                // PreviewPath points to the newly written picture or to one kept from an earlier
                // save.
                if (File.Exists(previewPath))
                {
                    project.PreviewPath = previewPath;
                }

                // The project JSON is written after its templates and preview, so it carries the
                // current PreviewPath.
                string json = JsonConvert.SerializeObject(project, Formatting.Indented, _jsonSettings);
                LocalFolders.WriteAllTextSafely(Path.Combine(folder, id + ".json"), json);
            }
            catch (Exception ex)
            {
                // Failures are reported, not thrown, so the caller cannot tell whether the save
                // completed.
                await Report(ex, nameof(SaveProject)).ConfigureAwait(false);
            }
            finally
            {
                _gate.Release();
            }
        }

        public async Task<SavedProjectTemplate> LoadProject(Guid projectId, string productType)
        {
            await _gate.WaitAsync().ConfigureAwait(false);
            try
            {
                string folder = GetProductTypeFolder(productType);
                string id = projectId.ToString();
                string path = Path.Combine(folder, id + ".json");
                if (!File.Exists(path))
                {
                    return null;
                }

                // Unreadable JSON throws, and like other errors here it ends in a report and a
                // null result.
                var project = JsonConvert.DeserializeObject<SavedProjectTemplate>(await File.ReadAllTextAsync(path).ConfigureAwait(false), _jsonSettings);
                if (project == null)
                {
                    return null;
                }

                string templateFolder = Path.Combine(folder, id);
                // Templates come from the files in the project's folder, sorted by name, and they
                // replace whatever Templates the JSON held.
                if (project.Product != null && Directory.Exists(templateFolder))
                {
                    var templates = new List<Template>();
                    foreach (string file in Directory.GetFiles(templateFolder, "*.json").OrderBy(f => f, StringComparer.Ordinal))
                    {
                        templates.Add(await TemplateHelper.ReadFromFile(file).ConfigureAwait(false));
                    }
                    project.Product.Templates = templates;
                }

                // The preview is read from the path saved in the JSON, but only when that file
                // still exists.
                if (!string.IsNullOrEmpty(project.PreviewPath) && File.Exists(project.PreviewPath))
                {
                    project.PreviewImage = await File.ReadAllBytesAsync(project.PreviewPath).ConfigureAwait(false);
                }
                return project;
            }
            catch (Exception ex)
            {
                await Report(ex, nameof(LoadProject)).ConfigureAwait(false);
                return null;
            }
            finally
            {
                _gate.Release();
            }
        }

        public async Task<List<SavedProjectTemplate>> LoadProjects(string productType)
        {
            var projects = new List<SavedProjectTemplate>();
            // Only files named as a Guid are projects. Each is loaded through LoadProject, which
            // takes the gate for that project alone, and any that fail to load are skipped.
            foreach (string file in Directory.GetFiles(GetProductTypeFolder(productType), "*.json"))
            {
                if (Guid.TryParse(Path.GetFileNameWithoutExtension(file), out Guid id))
                {
                    SavedProjectTemplate project = await LoadProject(id, productType).ConfigureAwait(false);
                    if (project != null) projects.Add(project);
                }
            }
            return projects.OrderByDescending(p => p.CreationDate).ToList();
        }

        public async Task DeleteProject(Guid projectId)
        {
            await _gate.WaitAsync().ConfigureAwait(false);
            try
            {
                string id = projectId.ToString();
                // Only the id is known, so every product-type folder is searched. File.Delete does
                // nothing for a file that is not there.
                foreach (string folder in Directory.GetDirectories(LocalFolders.GetFolder(Settings.SavedProjectsDirectory)))
                {
                    File.Delete(Path.Combine(folder, id + ".json"));
                    File.Delete(Path.Combine(folder, id + ".png"));
                    if (Directory.Exists(Path.Combine(folder, id)))
                        Directory.Delete(Path.Combine(folder, id), true);
                }
            }
            catch (Exception ex)
            {
                await Report(ex, nameof(DeleteProject)).ConfigureAwait(false);
            }
            finally
            {
                _gate.Release();
            }
        }

        private Task Report(Exception ex, string method)
        {
            return _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", $"{nameof(ProjectCache)}::{method}" } });
        }
    }
}
