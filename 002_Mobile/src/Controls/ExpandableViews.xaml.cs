/*
 * Builds a collapsible section: a tappable header row, then one indented row per string item, each
 * followed by a thin black separator. Tapping the header reports the tap through OnHeaderTapped
 * and then animates the content layout's height between zero and the item container's height.
 * Tapping an item toggles that row's radio selection and reports the new state through
 * OnContentTapped. ClearFilterTapped reaches every row at once through a multicast delegate that
 * is built while the rows are added.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExpandableViews : ContentView
    {
        public string Name { get; set; }
        public string button { get; set; }
        /// <summary>
        /// IsExpanded tracks the open state. IsExpanding stops a second header tap from starting a
        /// toggle while the closing fade is still being awaited.
        /// </summary>
        private bool IsExpanded;
        private bool IsExpanding;
        TapGestureRecognizer ContentTappedRecognizer = new TapGestureRecognizer();
        TapGestureRecognizer HeaderTappedRecognizer = new TapGestureRecognizer();
        /// <summary>
        /// Gains one UnselectRadioButtonMethod per item row, so a single invocation clears every
        /// row.
        /// </summary>
        ClearFilter InVokeClearFilter;
        public TappedListener OnHeaderTapped;
        public TappedContentListener OnContentTapped;
        public delegate void TappedListener(ref object sender);
        public delegate void TappedContentListener(ref object sender, bool isSelected);
        public delegate void ClearFilter();
        /// <summary>
        /// After construction this holds only the most recently created item row.
        /// </summary>
        ExpandableListElement content;

        public ExpandableViews(string name, string btnName, IEnumerable<object> Items)
        {
            InitializeComponent();
            AddHeader(name, btnName);
            AddToExpandableContent(Items);
            Name = name;
            button = btnName;
            // The section starts collapsed, which matches IsExpanded's default of false.
            ExpandableViewLayout.HeightRequest = 0;
        }

        private void AddHeader(string name, string button)
        {
            var header = new ExpandableListElement(name, button);
            header.GestureRecognizers.Add(HeaderTappedRecognizer);
            HeaderTappedRecognizer.Tapped += HeaderTapped;
            ExpandableViewHeader.Children.Add(header);
            ExpandableViewHeader.Children.Add(AddSeparater());
        }

        private void AddToExpandableContent(IEnumerable<object> Items)
        {

            // Only a collection of strings produces rows, and any other sequence leaves the
            // section empty.
            if (Items is ICollection<string>)
            {
                int i = 0;
                // Every row shares this one recognizer, and the handler is subscribed once, so the
                // sender of a tap is the row that was tapped.
                ContentTappedRecognizer.Tapped += ContentTapped;
                foreach (string item in Items)
                {
                    content = new ExpandableListElement(item);
                    content.Margin = new Thickness { Left = 10 };
                    InVokeClearFilter += content.ViewModel.UnselectRadioButtonMethod;
                    content.GestureRecognizers.Add(ContentTappedRecognizer);
                    ExpandableViewContainer.Children.Add(content);
                    ExpandableViewContainer.Children.Add(AddSeparater());
                    i++;
                }
            }

        }

        private async void HeaderTapped(object sender, EventArgs e)
        {
            OnHeaderTapped?.Invoke(ref sender);

            if (!IsExpanding)
            {
                IsExpanding = true;
                // The target is read from the container's rendered height at the time of the tap.
                // For example, a height of 120 animates from 0 to 120 when opening and from 120 to
                // 0 when closing, each over 250 ms in 16 ms steps.
                var endHeight = ExpandableViewContainer.Height;
                if (IsExpanded)
                {
                    var a = new Animation((v) => ExpandableViewLayout.HeightRequest = v, endHeight, 0);
                    // Closing fades to transparent first and only then shrinks, while opening
                    // restores full opacity at once before growing.
                    await ExpandableViewLayout.FadeTo(0, 250);
                    a.Commit(this, "ExpandSize", 16, 250, null, null, null);
                    IsExpanded = false;
                }
                else
                {
                    ExpandableViewLayout.Opacity = 1;
                    var a = new Animation((v) => ExpandableViewLayout.HeightRequest = v, 0, endHeight);
                    a.Commit(this, "ExpandSize", 16, 250, null, null, null);
                    IsExpanded = true;
                }
                IsExpanding = false;
            }
        }

        // Seperator
        BoxView AddSeparater()
        {
            var seperator = new BoxView();
            seperator.BackgroundColor = Color.Black;
            seperator.HorizontalOptions = LayoutOptions.FillAndExpand;
            seperator.HeightRequest = 1;
            return seperator;
        }

        void ContentTapped(object sender, EventArgs e)
        {
            if (sender is ExpandableListElement)
            {
                var _sender = sender as ExpandableListElement;
                // The new state is computed before ButtonTapped changes it, so a row that was
                // unselected reports true.
                var IsSelect = !_sender.ViewModel.IsRadioButtonSelected;
                _sender.ViewModel.ButtonTapped();
                OnContentTapped?.Invoke(ref sender, IsSelect);
            }
        }

        public void ClearFilterTapped()
        {
            InVokeClearFilter?.Invoke();
        }

    }
}
