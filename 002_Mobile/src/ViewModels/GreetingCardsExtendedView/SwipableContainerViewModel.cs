/*
 * View model for a swipeable list of card themes, holding the theme list, the selected theme, an
 * "n of total" position label and a title. Setting SelectedTheme drives the rest: it raises change
 * notification, recomputes CurrentIndex from the theme's position, invokes the optional reset
 * callbacks and copies the theme name into Title. ThemeWrapper pairs a Theme with per-theme view
 * state such as the cover image and the surface and colour indexes.
 */
using System;
using System.Collections.Specialized;
using Bradetec.Libraries.Common.Models.Content;
using MvvmHelpers;

namespace Mobile.ViewModels.GreetingCardsExtendedView
{
    public class SwipableContainerViewModel : BaseViewModel
    {
        private ThemeWrapper _selectedTheme;
        private string _currentIndex;

        private string _themeTitle { get; set; }

        private bool _themeIndexVisible;

        public bool ThemeIndexVisible
        {
            get => _themeIndexVisible;
            set
            {
                _themeIndexVisible = value;
                OnPropertyChanged(nameof(ThemeIndexVisible));
            }
        }

        public string CurrentIndex
        {
            get
            {
                return _currentIndex;
            }
            set
            {
                // The setter takes a bare position and stores a label: setting "2" with 5 themes
                // stores "2 of 5", using the count at the time of the set.
                _currentIndex = string.Format("{0} of {1}", value, CardThemesLists.Count);
                OnPropertyChanged(nameof(CurrentIndex));
            }
        }

        public ThemeWrapper SelectedTheme
        {
            get
            {
                return _selectedTheme;
            }
            set
            {
                _selectedTheme = value;

                OnPropertyChanged(nameof(SelectedTheme));
                // This runs after _selectedTheme is assigned because the index lookup reads
                // SelectedTheme. The third theme gives IndexOf 2, so "3 of N"; a theme not in the
                // list gives "0 of N".
                CurrentIndex = getTheIndexOfCurrentTheme();

                ResetColorStack?.Invoke();
                ResetSurfaceStack?.Invoke();

                // The value must be non-null with a Theme set, since its Name is read here.
                Title = _selectedTheme.Theme.Name;
            }
        }
        public System.Windows.Input.ICommand GoToFrontSurfaceCommand { get; protected set; }
        public System.Windows.Input.ICommand GoToBackSurfaceCommand { get; protected set; }

        public ObservableRangeCollection<ThemeWrapper> CardThemesLists { get; set; } = new ObservableRangeCollection<ThemeWrapper>();

        public delegate void ResetColorStackEvent();
        public ResetColorStackEvent ResetColorStack;

        public delegate void ResetSurfaceStackEvent();
        public ResetSurfaceStackEvent ResetSurfaceStack;


        public SwipableContainerViewModel(
            ObservableRangeCollection<ThemeWrapper> _themeLists
        )
            : base()
        {
            // The items are added into this view model's own collection, so later adds or removals
            // on the passed collection are not reflected here.
            CardThemesLists.AddRange(_themeLists, NotifyCollectionChangedAction.Add);
        }

        private string getTheIndexOfCurrentTheme()
        {
            return (CardThemesLists.IndexOf(SelectedTheme) + 1).ToString();
        }

        public ThemeWrapper GetSelectedTheme()
        {
            return _selectedTheme;
        }

        public string Title
        {
            get
            {
                return _themeTitle;
            }
            set
            {
                _themeTitle = value;
                OnPropertyChanged(nameof(Title));
            }
        }
    }

    /// <summary>
    /// Wraps one Theme with its view state; only CoverImage and ThemeTitle raise change
    /// notifications, so the other properties do not update bound views when set.
    /// </summary>
    public class ThemeWrapper : BaseViewModel
    {
        private string _coverImage;
        private string _themetile;

        public string ThemeId { get; set; }
        public int SurfaceIndex { get; set; }
        public int ThemeColorIndex { get; set; }
        public Theme Theme { get; set; }
        public bool HasCoverImage { get; set; }
        public bool IsSelected { get; set; }

        public string CoverImage
        {
            get { return _coverImage; }
            set
            {
                _coverImage = value;
                OnPropertyChanged(nameof(CoverImage));
            }
        }

        public string ThemeTitle
        {
            get
            {
                return _themetile;
            }
            set
            {
                _themetile = value;
                OnPropertyChanged(nameof(ThemeTitle));
            }
        }
    }
}
