/*
 * Builds a single-choice list of sort options, one tappable element plus a black divider for each
 * entry in SortingOptions.SortingTitle, and tracks the chosen one. A tap calls ButtonTapped on the
 * element, builds a SortSelect from its label and index, unselects the other elements and updates
 * accessibility help text, while tapping the same element again clears the choice. The Continue
 * button's command parameter is replaced after every change so it carries the current selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mobile.Controls;
using Mobile.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Localization.Resx;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SortingThemeControl : ContentView
    {

        /// <summary>
        /// Currently chosen element or null; compared by reference to detect a repeat tap.
        /// </summary>
        private ExpandableListElement lastTappedOption;
        /// <summary>
        /// One recognizer shared by every element, so the handler identifies the option through
        /// sender.
        /// </summary>
        TapGestureRecognizer ContentTapped = new TapGestureRecognizer();
        IList<ExpandableListElement> AvailableSortOptions = new List<ExpandableListElement>();

        /// <summary>
        /// Replaced rather than mutated on each tap, and set to null on deselect while Continue
        /// receives a fresh empty SortSelect instead.
        /// </summary>
        public SortSelect SelectedSortOption = new SortSelect();

        public SortingThemeControl()
        {
            InitializeComponent();
            AddSortOptions();
            // Until the first tap, Continue carries this initial empty SortSelect.
            ThemeSortContinue.CommandParameter = SelectedSortOption;
        }
        void AddSortOptions()
        {

            ContentTapped.Tapped += ContentTappedAction;
            int increment = 0;
            foreach (var name in Models.FilterSelection.SortingOptions.SortingTitle)
            {
                ExpandableListElement Element = new ExpandableListElement(name);
                AvailableSortOptions.Add(Element);
                Element.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
                Element.GestureRecognizers.Add(ContentTapped);
                // Value is the title's position, later cast to SortingOptionEnum; the third title
                // gets 2, becoming enum value 2.
                Element.ViewModel.Value = increment;
                SortThemeControlPage.Children.Add(Element);

                BoxView divider = new BoxView { HeightRequest = 1, BackgroundColor = Color.Black, HorizontalOptions = LayoutOptions.FillAndExpand };
                SortThemeControlPage.Children.Add(divider);
                increment = increment + 1;

            }
        }
        async void ContentTappedAction(object sender, EventArgs e)
        {
            if (sender is ExpandableListElement)
            {
                ExpandableListElement tappedOption = (sender as ExpandableListElement);
                tappedOption.ViewModel.ButtonTapped();


 
                // A repeat tap on the last chosen option clears the choice, resets Continue to an
                // empty SortSelect and returns early.
                if (lastTappedOption == tappedOption)
                {
                    tappedOption.SetValue(AutomationProperties.HelpTextProperty, tappedOption.ViewModel.LabelName + AppResources.AccessibilityNotSelected);
                    SelectedSortOption = null;
                    lastTappedOption = null;
                    ThemeSortContinue.CommandParameter = new SortSelect();
                    return;
                }

                SelectedSortOption = new SortSelect { SortName = tappedOption.ViewModel.LabelName, Value = ((Models.SortingOptionEnum)tappedOption.ViewModel.Value) };
                // Others are chosen by label text, so an element sharing the tapped label is not
                // unselected.
                UnselectOtherSortOptions(AvailableSortOptions.Where(x => x.ViewModel.LabelName != tappedOption.ViewModel.LabelName).ToList<ExpandableListElement>());
                tappedOption.SetValue(AutomationProperties.HelpTextProperty, tappedOption.ViewModel.LabelName + AppResources.AccessibilitySelected);

                lastTappedOption = tappedOption;
                ThemeSortContinue.CommandParameter = SelectedSortOption;
            }
        }

        async void UnselectOtherSortOptions(IList<ExpandableListElement> SortOptions)
        {
            foreach (ExpandableListElement element in SortOptions)
            {
                element.ViewModel.UnselectRadioButtonMethod();
            }
        }
        void UnselectAllOption(object sender, EventArgs e)
        {
            AvailableSortOptions.ToList().ForEach(x => x.ViewModel.UnselectRadioButtonMethod());
            // Forgetting the last tap means the next tap on the formerly chosen option selects it
            // instead of clearing it.
            lastTappedOption = null;


        }
    }
}
