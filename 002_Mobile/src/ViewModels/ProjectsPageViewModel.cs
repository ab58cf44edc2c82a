/*
 * Lists the saved projects of one product type, newest first. Each project can be reopened in the
 * multi-surface builder or deleted after a confirmation, or a fresh product can be started. The
 * projects come from the project cache when the view model is built, and edit and delete go back
 * to the same cache by project id. The shared AreButtonsEnabled flag keeps a second tap from
 * starting while one action runs. Errors from loading, opening or deleting are sent to telemetry,
 * and the page stays usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Project;
using Mobile.Views;
using MvvmHelpers;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The saved projects of a product type (cards kept while being made), newest first. A
    /// project opens again in the builder; it can be deleted after a confirmation; Create new
    /// starts a fresh one.
    /// </summary>
    public class ProjectsPageViewModel : CommonViewModel
    {
        /// <summary>
        /// Resolved from the app container when the view model is created, so the container must be
        /// set up before this page is built.
        /// </summary>
        private readonly IProjectCache _projectCache = App.Container.GetInstance<IProjectCache>();
        private readonly IDialogService _dialogService = App.Container.GetInstance<IDialogService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly ProductType _productType;
        private bool _isNoProjectsPageVisible;
        private bool _noNetworkAvailable;

        public ProjectsPageViewModel(INavigation navigation, ProductType productType)
        {
            Navigation = navigation;
            _productType = productType;
            // With no product type the title stays null.
            Title = productType?.GetLocalization("ViewProjectsTitle", App.CultureInfo.Name);

            EditTappedCommand = new Command<SavedProjectTemplate>(async project => await EditProject(project));
            DeleteTappedCommand = new Command<SavedProjectTemplate>(async project => await DeleteProject(project));
            CreateNewButton = new Command(CreateNew);

            // Not awaited: IsBusy shows the loading layer until the projects are read.
            LoadProjects();
        }

        public ObservableRangeCollection<SavedProjectTemplate> SavedProjects { get; } = new ObservableRangeCollection<SavedProjectTemplate>();

        public bool IsNoProjectsPageVisible
        {
            get => _isNoProjectsPageVisible;
            set => SetProperty(ref _isNoProjectsPageVisible, value);
        }

        /// <summary>
        /// Opening a project reads its design online, so the page warns when it is offline.
        /// </summary>
        public bool NoNetworkAvailable
        {
            get => _noNetworkAvailable;
            set => SetProperty(ref _noNetworkAvailable, value);
        }

        /// <summary>
        /// Parameter: the tapped SavedProjectTemplate.
        /// </summary>
        public ICommand EditTappedCommand { get; }

        /// <summary>
        /// Parameter: the SavedProjectTemplate to delete.
        /// </summary>
        public ICommand DeleteTappedCommand { get; }

        public ICommand CreateNewButton { get; }

        private async Task LoadProjects()
        {
            IsBusy = true;
            try
            {
                List<SavedProjectTemplate> projects = await _projectCache.LoadProjects(_productType?.Name);
                SavedProjects.ReplaceRange(projects.OrderByDescending(p => p.CreationDate));
            }
            catch (Exception ex)
            {
                // After a failure the list keeps what it held before, which is empty on the first
                // load, so the finally block shows the empty page.
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProjectsPageViewModel) + "::" + nameof(LoadProjects), "Error" }
                });
            }
            finally
            {
                // Both flags follow the final count: no projects shows the empty page, and any
                // project turns on the offline notice.
                IsNoProjectsPageVisible = SavedProjects.Count == 0;
                NoNetworkAvailable = SavedProjects.Count > 0;
                IsBusy = false;
            }
        }

        private async Task EditProject(SavedProjectTemplate project)
        {
            if (project == null || !AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            IsBusy = true;
            try
            {
                // Reads the project again from the cache by id, using the print's product type or
                // else the page's. If the cache returns null, the tapped item is opened as it is.
                SavedProjectTemplate saved = await _projectCache.LoadProject(project.ProjectId, project.Product?.ProductType ?? _productType?.Name) ?? project;
                MobilePrint print = saved.Product;

                // The working product keeps its earlier value when the print carries none. The
                // working prints are replaced by this one print before the builder is made.
                App.WorkingProduct = print.Product ?? App.WorkingProduct;
                App.WorkingMobilePrints.Clear();
                App.WorkingMobilePrints.Add(print);

                var builder = new MultiSurfaceProductBuilder(saved.Theme, print, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Edit, 0);
                // Stored on App before the push, as the preview page does when it starts a new
                // product.
                App.MultiSurfaceProductBuilder = builder;
                await Navigation.PushAsync(builder);
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProjectsPageViewModel) + "::" + nameof(EditProject), project.ProjectId.ToString() }
                });
            }
            finally
            {
                IsBusy = false;
                AreButtonsEnabled = true;
            }
        }

        private async Task DeleteProject(SavedProjectTemplate project)
        {
            if (project == null || !AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                bool delete = await _dialogService.ShowMessage(AppResources.Delete + "?", AppResources.Attention, AppResources.OK, AppResources.Cancel);
                // Cancel returns here, and finally still turns the buttons back on.
                if (!delete)
                    return;

                // The cache delete runs first, so if it throws, the row stays in the list.
                await _projectCache.DeleteProject(project.ProjectId);
                SavedProjects.Remove(project);
                // Only the empty-page flag is updated here; the offline notice keeps its value.
                IsNoProjectsPageVisible = SavedProjects.Count == 0;
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProjectsPageViewModel) + "::" + nameof(DeleteProject), project.ProjectId.ToString() }
                });
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        private void CreateNew()
        {
            // Unlike edit and delete, this does not check AreButtonsEnabled; without a product
            // type it does nothing.
            if (_productType == null)
                return;

            GoToNextPageDependingOnProductType(_productType, _productType.GetLocalization("Title", App.CultureInfo.Name));
        }
    }
}
