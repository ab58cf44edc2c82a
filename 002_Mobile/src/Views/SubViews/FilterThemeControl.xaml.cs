/*
 * Builds a theme filter panel with one FilterSelect entry for each option in FilterOptions' card
 * orientation, photo count and theme color tables. Each entry carries a predicate that tests a
 * Theme against that option. Two ExpandableViews sections, for orientation and photo count, are
 * added to the page. A tap on a section's content copies the tapped element's view model and
 * button state onto the entry with the same label. Clearing empties FilterSelected, resets every
 * section through one shared delegate and deselects every entry.
 */
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Controls;
using Mobile.Localization.Resx;
using Mobile.Models.FilterSelection;
using Mobile.ViewModels;
using MvvmHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FilterThemeControl : ContentView
    {
        /// <summary>
        /// Multicast delegate that gathers each section's ClearFilterTapped, so one invoke resets
        /// all sections together.
        /// </summary>
        private ClearFilter InVokeClearFilter;
        public ObservableRangeCollection<FilterSelect> FilterSelected { get; set; } = new ObservableRangeCollection<FilterSelect>();
        public FilterThemeControl()
		{
			InitializeComponent();
            SetUpFilterControl();
            CreateExpandableView();
            OnPropertyChanged("SelectedFilter");
            // Field initializers run before this body, so SelectedFilterControl is already filled
            // by SetUpFilterControl here. All three controls get the same collection instance and
            // see live isSelected states.
            ThemeFilterCancel.CommandParameter = SelectedFilterControl;
            ThemeFilterContinue.CommandParameter = SelectedFilterControl;
            ClearFilterTapLabel.CommandParameter = SelectedFilterControl; 
        }
        /// <summary>
        /// Holds one entry per option across all three tables. Taps are matched to entries by
        /// Filter text, so the first entry with a given label wins.
        /// </summary>
        public ObservableRangeCollection<FilterSelect> SelectedFilterControl = new ObservableRangeCollection<FilterSelect>();
        public class FilterSelect : ObservableObject
        {
            public string Filter { get; set; }
            public string ContentThemePropertyType { get; set; }
            public int Value { get; set; }
            bool _isSelected = false;
            public bool isSelected 
            {
                get { return _isSelected; }
                set {  SetProperty(ref _isSelected, value); }
            
            }
            public ExpandableListElementViewModel ViewModel { get; set; }
            /// <summary>
            /// Predicate that decides whether a Theme satisfies this option. Each table builds it
            /// differently.
            /// </summary>
            public CheckFiltersFunction IsSameAsFilter { get; set; }
            public delegate bool CheckFiltersFunction(Theme theme);
        }
        public delegate void ClearFilter();
        private void CreateExpandableView()
        {
      
            // Section keys come from the same dictionaries used in SetUpFilterControl, so each
            // tapped label has a matching entry. ThemeColor has no section here, so its entries
            // change only when they are cleared.
            ExpandableViews cardOrientation = new ExpandableViews(AppResources.CardOrientation, "\\/", FilterOptions.CardOrientation.Keys);
            FilterThemeControlPage.Children.Add(cardOrientation);
            cardOrientation.OnHeaderTapped += OnHeaderTapped;
            cardOrientation.OnContentTapped += OnContentTapped;
            InVokeClearFilter += cardOrientation.ClearFilterTapped;

            ExpandableViews numberPhotos = new ExpandableViews(AppResources.NumberPhotos, "\\/", FilterOptions.NumberOfPhotos.Keys);
            FilterThemeControlPage.Children.Add(numberPhotos);
            numberPhotos.OnHeaderTapped += OnHeaderTapped;
            numberPhotos.OnContentTapped += OnContentTapped;
            InVokeClearFilter += numberPhotos.ClearFilterTapped;

        }

        private void OnHeaderTapped(ref object sender)
        {
          
        }
        private void OnContentTapped(ref object sender, bool buttonState)
        {
            var FilterTapped = ((ExpandableListElement)sender);
            // First() throws InvalidOperationException if no entry carries the tapped label.
            SelectedFilterControl.Where(x => x.Filter == FilterTapped.ViewModel.LabelName).First().ViewModel = FilterTapped.ViewModel;
            SelectedFilterControl.Where(x => x.Filter == FilterTapped.ViewModel.LabelName).First().isSelected = buttonState;
        }
        private void ClearFilterTapped(object sender, EventArgs e)
        {
            FilterSelected.Clear();
            OnPropertyChanged("SelectedFilter");
            // The null check matters only if no section subscribed. CreateExpandableView always
            // adds two sections.
            InVokeClearFilter?.Invoke();
            UnSelectAllSelectFilterControl();

        }

        private void SetUpFilterControl()
        {
            foreach (var filters in FilterOptions.CardOrientation)
            {
                // The foreach variable is fresh on each iteration, so each lambda compares against
                // its own option's value.
                FilterSelect a = new FilterSelect
                {
                    Filter = filters.Key,
                    ContentThemePropertyType = "Orientation",
                    Value = filters.Value,
                    IsSameAsFilter = (Theme theme) => { return theme.Orientation == filters.Value; }
                };

                SelectedFilterControl.Add(a);

            }

            foreach (var filters in FilterOptions.NumberOfPhotos)
            {

                // This default instance is replaced in both branches below.
                FilterSelect a = new FilterSelect();

                // The four-or-more key is open-ended: it matches any theme with at least its value,
                // while every other photo option needs an exact count.
                if (filters.Key == AppResources.NumPhotosFourPlus)
                {
                    a = new FilterSelect
                    {
                        Filter = filters.Key,
                        ContentThemePropertyType = "NumberOfPhotos",
                        Value = filters.Value,
                        IsSameAsFilter = (Theme theme) => { return theme.NumberOfPhotos >= filters.Value; }
                    };
                }
                else
                {
                    a = new FilterSelect
                    {
                        Filter = filters.Key,
                        ContentThemePropertyType = "NumberOfPhotos",
                        Value = filters.Value,
                        IsSameAsFilter = (Theme theme) => { return theme.NumberOfPhotos == filters.Value; }
                    };
                }
                

                SelectedFilterControl.Add(a);

            }

            foreach (var filters in FilterOptions.ThemeColor)
            {

                FilterSelect a = new FilterSelect
                {
                    Filter = filters.Key,
                    ContentThemePropertyType = "ThemeColor",
                    IsSameAsFilter = (Theme theme) => {
                        // Returns true once any of the theme's types has a color in this option's
                        // list. A theme with no types matches nothing, and color entries leave
                        // Value at 0.
                        foreach (ThemeOptions themeOptions in theme.Types)
                        {
                            List<String> listOfThemeColors = filters.Value;
                            if (listOfThemeColors.Contains(themeOptions.ThemeColor))
                            {
                                return true;
                            }
                        }

                        return false;
                        
                    
                    }
                };

                SelectedFilterControl.Add(a);

            }





        }

        /// <summary>
        /// Resets only isSelected. Any ViewModel copied in by a tap stays on the entry.
        /// </summary>
        private void UnSelectAllSelectFilterControl()
        {
            foreach (FilterSelect filterSelect in SelectedFilterControl)
            {
                filterSelect.isSelected = false;
            }
        }



    }

}
