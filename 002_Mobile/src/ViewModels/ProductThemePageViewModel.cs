using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.ViewModels.GreetingCardsExtendedView;
using Mobile.Views;
using Mobile.Views.SubViews;
using MvvmHelpers;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The designs (themes) of one sub-category, read from the backend, with the sort and filter
    /// panels of the page (SortingThemeControl, FilterThemeControl bind to this view model). A
    /// tap on a design opens its preview, where the shown designs can be swiped through.
    /// </summary>
    public class ProductThemePageViewModel : CommonViewModel
    {
        private const double DimmedOpacity = 0.3;

        private readonly string _product;
        private readonly int _category;
        private readonly int _subCategory;

        /// <summary>
        /// The designs in catalogue order, before sorting and filtering.
        /// </summary>
        private List<Theme> _allThemes = new List<Theme>();
        private List<FilterThemeControl.FilterSelect> _appliedFilters = new List<FilterThemeControl.FilterSelect>();
        private int _sortValue;
        private StackLayout _selectedFilterHolder;

        private string _categoryTitle;
        private bool _isSortThemeVisible;
        private bool _isFilterThemeVisible;
        private bool _isFilterHolderVisible;
        private bool _noThemeResults;

        public ProductThemePageViewModel(INavigation navigation, string product, int category, int subCategory)
        {
            Navigation = navigation;
            _product = product;
            _category = category;
            _subCategory = subCategory;

            OpenSortingOptionsCommand = new Command(() => IsSortThemeVisible = true);
            OpenFilteringOptionsCommand = new Command<StackLayout>(holder =>
            {
                _selectedFilterHolder = holder ?? _selectedFilterHolder;
                IsFilterThemeVisible = true;
            });

            ThemeSortViewCancelTapped = new Command(() => IsSortThemeVisible = false);
            ThemeSortViewContinueTapped = new Command<SortSelect>(sort =>
            {
                // No option chosen (or the chosen one tapped off) is the catalogue order.
                _sortValue = sort == null ? 0 : (int)sort.Value;
                ShowThemes();
                IsSortThemeVisible = false;
            });

            ThemeFilterViewContinueTappedCommand = new Command<IEnumerable<FilterThemeControl.FilterSelect>>(filters =>
            {
                _appliedFilters = filters?.Where(f => f.isSelected).ToList() ?? new List<FilterThemeControl.FilterSelect>();
                ShowThemes();
                IsFilterThemeVisible = false;
            });
            ThemeFilterViewCancelTappedCommand = new Command<IEnumerable<FilterThemeControl.FilterSelect>>(filters =>
            {
                // The ticks go back to the filters in use.
                if (filters != null)
                {
                    foreach (var filter in filters)
                    {
                        filter.isSelected = _appliedFilters.Any(a => a.Filter == filter.Filter);
                        if (filter.isSelected) filter.ViewModel?.SelectRadioButtonMethod();
                        else filter.ViewModel?.UnselectRadioButtonMethod();
                    }
                }
                IsFilterThemeVisible = false;
            });
            ThemeFilterViewClearTappedCommand = new Command(() =>
            {
                _appliedFilters = new List<FilterThemeControl.FilterSelect>();
                ShowThemes();
            });

            // Not awaited: IsBusy shows the loading layer until the designs are in.
            LoadThemes();
        }

        public ObservableRangeCollection<Theme> ContentThemes { get; } = new ObservableRangeCollection<Theme>();

        public string CategoryTitle
        {
            get => _categoryTitle;
            set
            {
                _categoryTitle = value;
                OnPropertyChanged(nameof(CategoryTitle));
            }
        }

        public bool IsSortThemeVisible
        {
            get => _isSortThemeVisible;
            set
            {
                _isSortThemeVisible = value;
                OnPropertyChanged(nameof(IsSortThemeVisible));
                OnPanelChanged();
            }
        }

        public bool IsFilterThemeVisible
        {
            get => _isFilterThemeVisible;
            set
            {
                _isFilterThemeVisible = value;
                OnPropertyChanged(nameof(IsFilterThemeVisible));
                OnPanelChanged();
            }
        }

        /// <summary>
        /// The row of chosen filters under the top bar shows while filters are in use.
        /// </summary>
        public bool IsFilterHolderVisible
        {
            get => _isFilterHolderVisible;
            set
            {
                _isFilterHolderVisible = value;
                OnPropertyChanged(nameof(IsFilterHolderVisible));
            }
        }

        public bool NoThemeResults
        {
            get => _noThemeResults;
            set
            {
                _noThemeResults = value;
                OnPropertyChanged(nameof(NoThemeResults));
            }
        }

        /// <summary>
        /// The page takes taps only while no sort or filter panel is open over it.
        /// </summary>
        public bool PageEnabled => !IsSortThemeVisible && !IsFilterThemeVisible;

        public double PageStackOpacity => PageEnabled ? 1.0 : DimmedOpacity;

        public ICommand OpenSortingOptionsCommand { get; }

        /// <summary>
        /// Parameter: the layout that lists the chosen filters.
        /// </summary>
        public ICommand OpenFilteringOptionsCommand { get; }

        public ICommand ThemeSortViewCancelTapped { get; }

        /// <summary>
        /// Parameter: the chosen SortSelect, or null.
        /// </summary>
        public ICommand ThemeSortViewContinueTapped { get; }

        /// <summary>
        /// Parameter: the filter control's options with their ticks.
        /// </summary>
        public ICommand ThemeFilterViewContinueTappedCommand { get; }

        public ICommand ThemeFilterViewCancelTappedCommand { get; }

        public ICommand ThemeFilterViewClearTappedCommand { get; }

        /// <summary>
        /// Opens the preview of a design; the preview swipes through the designs shown here.
        /// </summary>
        public async void NavigateToNextPage(Theme theme)
        {
            if (theme == null || !AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                var wrappers = new ObservableRangeCollection<ThemeWrapper>(ContentThemes.Select(ToThemeWrapper));
                if (!wrappers.Any(w => w.ThemeId == theme.Id))
                {
                    wrappers.Add(ToThemeWrapper(theme));
                }
                var swipeVm = new SwipableContainerViewModel(wrappers);
                await Navigation.PushAsync(new ProductPreviewPage(theme, swipeVm));
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProductThemePageViewModel) + "::" + nameof(NavigateToNextPage), theme.Id ?? string.Empty }
                });
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        private static ThemeWrapper ToThemeWrapper(Theme theme)
        {
            string cover = theme.Types.FirstOrDefault()?.CoverImages.FirstOrDefault();
            return new ThemeWrapper
            {
                ThemeId = theme.Id,
                Theme = theme,
                ThemeTitle = theme.Name,
                SurfaceIndex = 0,
                ThemeColorIndex = Math.Max(0, Math.Min(theme.SelectedThemeColorIndex, theme.Types.Length - 1)),
                CoverImage = cover,
                HasCoverImage = !string.IsNullOrEmpty(cover)
            };
        }

        private async Task LoadThemes()
        {
            IsBusy = true;
            try
            {
                var request = new GetContentThemesRequest(App.ClientDetails)
                {
                    Products = new[] { _product },
                    Category = _category,
                    SubCategory = _subCategory,
                    CatalogueId = Settings.ContentCatalogueId
                };
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetContentThemesResult>(json);
                _allThemes = result?.Themes?.ToList() ?? new List<Theme>();
            }
            catch (Exception ex)
            {
                _allThemes = new List<Theme>();
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProductThemePageViewModel) + "::" + nameof(LoadThemes), $"{_product}/{_category}/{_subCategory}" }
                });
            }
            finally
            {
                ShowThemes();
                IsBusy = false;
            }
        }

        /// <summary>
        /// Applies the filters and the sort to the designs. Filters of one kind (orientation,
        /// number of photos, colour) are alternatives; different kinds must all match. Sort 0 is
        /// the catalogue's order (most popular first), 1 the newest first, the catalogue's order
        /// reversed.
        /// </summary>
        private void ShowThemes()
        {
            var groups = _appliedFilters.GroupBy(f => f.ContentThemePropertyType).ToList();
            IEnumerable<Theme> themes = _allThemes.Where(theme =>
                groups.All(group => group.Any(filter => filter.IsSameAsFilter == null || filter.IsSameAsFilter(theme))));

            if (_sortValue == 1)
            {
                themes = themes.Reverse();
            }

            ContentThemes.ReplaceRange(themes.ToList());
            // The message is about the filters: it shows when they leave no design of the ones
            // loaded.
            NoThemeResults = _allThemes.Count > 0 && ContentThemes.Count == 0;
            UpdateFilterHolder();
        }

        private void UpdateFilterHolder()
        {
            IsFilterHolderVisible = _appliedFilters.Count > 0;
            if (_selectedFilterHolder == null)
                return;

            _selectedFilterHolder.Children.Clear();
            foreach (var filter in _appliedFilters)
            {
                _selectedFilterHolder.Children.Add(new Label
                {
                    Text = filter.Filter,
                    Margin = new Thickness(10, 5),
                    VerticalTextAlignment = TextAlignment.Center
                });
            }
        }

        private void OnPanelChanged()
        {
            OnPropertyChanged(nameof(PageEnabled));
            OnPropertyChanged(nameof(PageStackOpacity));
        }
    }
}
