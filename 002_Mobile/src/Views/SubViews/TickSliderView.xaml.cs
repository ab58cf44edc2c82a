/*
 * Lets the user pick a font size from a discrete list of integers on a tick slider, draws one tick
 * per value and labels the two ends, and snaps each drag to the nearest listed value before
 * writing it to the view model. The bound ItemSource drives the slider's range, while the view
 * model, taken from BindingContext, supplies and receives the selected size. BindingContext must
 * be set before the slider is laid out or dragged, since both paths read _viewModel.
 * _previousSelectedFontSize holds the size captured at layout so Cancel can restore it, and Apply
 * and Cancel both reset it to 0 so the next layout captures it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Mobile.Controls;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TickSliderView : ContentView
    {
        /// <summary>
        /// Item source
        /// </summary>
        public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(propertyName: "ItemSource",
                                                                                     returnType: typeof(IEnumerable<int>),
                                                                                     declaringType: typeof(TickSliderView),
                                                                                     defaultValue: null);
        /// <summary>
        /// update UI
        /// </summary>
        /// <param name="fontSize">UI change</param>
        public delegate void UpdateFontSizeUIdelegate(string fontSize);

        /// <summary>
        /// Update font size
        /// </summary>
        public UpdateFontSizeUIdelegate UpdateFontSizeUI;

        /// <summary>
        /// Font size provider
        /// </summary>
        public IEnumerable<int> ItemSource
        {
            get => (IEnumerable<int>)GetValue(ItemSourceProperty);
            set => SetValue(ItemSourceProperty, value);
        }

        /// <summary>
        /// Selected value endorsement
        /// </summary>
        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Create(propertyName: "CurrentSelectedFontSize",
                                                                                                returnType: typeof(int),
                                                                                                declaringType: typeof(TickSliderView),
                                                                                                defaultValue: null,
                                                                                                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Selected Value
        /// </summary>
        public int CurrentSelectedFontSize
        {
            get => (int)GetValue(SelectedValueProperty);
            set => SetValue(SelectedValueProperty, value);
        }

        /// <summary>
        /// Previous selected font size
        /// </summary>
        private int _previousSelectedFontSize;

        /// <summary>
        /// Multi surface product builder view model
        /// </summary>
        private MultiSurfaceProductBuilderViewModel _viewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public TickSliderView()
        {
            // InitializeComponent creates slider, LabelStack, TickStack and ApplyAndCancelButton,
            // so it has to run before the handlers are attached and before the commands are
            // assigned.
            InitializeComponent();
            slider.PropertyChanged += Slider_PropertyChanged;
            slider.DragCompleted += Slider_DragCompleted;
            slider.SeekBarColor = Color.FromHex("#333333");
            SetApplyCancelCommand();
        }

        /// <summary>
        /// Property changed event for updating data source
        /// </summary>
        /// <param name="propertyName">Property name</param>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(ItemSource))
            {
                if (ItemSource != null)
                {
                    // The slider receives the count and the sequence itself. Minimum and Maximum
                    // are set only when there are at least two values, for example {10, 12, 14}
                    // gives 10 and 14. A single value leaves the range untouched, and the drag
                    // handler handles that case by snapping to the only entry.
                    slider.ItemSourceCount = ItemSource.Count();
                    slider.ItemSource = ItemSource;
                    if (ItemSource.Count() > 1)
                    {
                        slider.Maximum = ItemSource.Max();
                        slider.Minimum = ItemSource.Min();
                    }
                }
            }
            else if (propertyName == nameof(BindingContext))
            {
                // A null context is ignored, so the previously stored view model reference stays
                // in place.
                if (BindingContext == null)
                {
                    return;
                }

                // This is a direct cast, so any other BindingContext type throws
                // InvalidCastException.
                _viewModel = (MultiSurfaceProductBuilderViewModel)BindingContext;
            }
        }

        /// <summary>
        /// Value changed event slider control
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void Slider_ValueChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateFontSizeUI?.Invoke(Convert.ToInt32(slider.Value).ToString());
        }

        /// <summary>
        /// Drag completed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void Slider_DragCompleted(object sender, EventArgs e)
        {
            var tickSlider = (TickSlider)sender;
            // With one value there is nothing to choose, so the thumb is forced to that value and
            // it is written straight through.
            if (ItemSource.Count() == 1)
            {
                tickSlider.Value = ItemSource.Min();
                CurrentSelectedFontSize = Convert.ToInt32(tickSlider.Value);
                _viewModel.SelectedFontSize = CurrentSelectedFontSize;
            }
            else
            {
                // A linear scan keeps the index of the smallest absolute distance to the dropped
                // position. Because the comparison is strict, a tie goes to the earlier element.
                // For example, with {10, 12, 14} and a drop at 12.9, the distances are 2.9, 0.9
                // and 1.1, so index 1 (12) wins.
                double userValue = tickSlider.Value;
                double _currentValue = 0;
                double _minDiff = double.MaxValue;
                for (int i = 0; i < ItemSource.Count(); i++)
                {
                    if (Math.Abs(userValue - ItemSource.ElementAt(i)) < _minDiff)
                    {
                        _currentValue = i;
                        _minDiff = Math.Abs(userValue - ItemSource.ElementAt(i));
                    }
                }

                double closestSliderValue = ItemSource.ElementAt((int)_currentValue);
                // The thumb reverts to the current size only when the snapped size is larger than
                // the current one and the view model reports it would crop text. Shrinking or
                // keeping the same size is never blocked by the crop check.
                if (_viewModel.IsTextCroppedOnFontSizeChange(closestSliderValue) && closestSliderValue > CurrentSelectedFontSize)
                {
                    tickSlider.Value = CurrentSelectedFontSize;
                }
                else
                {
                    tickSlider.Value = closestSliderValue;
                }

                // The committed value goes to the two-way bindable property and to the view model.
                // Accessibility name and help text are then refreshed so screen readers announce
                // the new size.
                CurrentSelectedFontSize = Convert.ToInt32(tickSlider.Value);
                _viewModel.SelectedFontSize = CurrentSelectedFontSize;
                tickSlider.SetValue(AutomationProperties.NameProperty, _viewModel.SelectedFontSize);
                tickSlider.SetValue(AutomationProperties.HelpTextProperty, Localization.Resx.AppResources.AccessibilityHelpFontSizeSet + _viewModel.SelectedFontSize.ToString());
            }
        }

        /// <summary>
        /// Property changed event for slider for changing stack layout dynamically in case of slider position get changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Property changed args</param>
        private void Slider_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var eachslider = sender as Slider;
            // A height change always rebuilds. A width change rebuilds only once a positive height
            // exists, so the ticks are not laid out against an unmeasured slider.
            if (e.PropertyName == "Height")
            {
                BuildSlider();
            }
            else if (e.PropertyName == "Width" && eachslider.Height > 0)
            {
                BuildSlider();
            }
        }

        /// <summary>
        /// Build dynamic strip and tick on the slider
        /// </summary>
        private void BuildSlider()
        {
            // The slider and the label row share the ThumbOffSet left inset. The tick row also
            // shifts by half the gap between control width and seek bar width. For example,
            // ThumbOffSet 10, Width 300 and SeekBarWidth 260 give a tick-row margin of 30.
            slider.Margin = new Thickness(slider.ThumbOffSet, 0, 20, 0);
            LabelStack.Margin = new Thickness(slider.ThumbOffSet, -10, 20, 0);
            TickStack.Margin = new Thickness((slider.ThumbOffSet + (slider.Width - slider.SeekBarWidth) / 2), 0, 0, 0);
            // Clearing first keeps each size change from piling up duplicate ticks and labels,
            // because BuildSlider runs on every height or width change.
            LabelStack.Children.Clear();
            TickStack.Children.Clear();
            if (ItemSource != null)
            {
                // An empty list leaves both rows cleared and returns before the slider value or
                // view model are touched.
                if (ItemSource.Count() == 0)
                {
                    return;
                }

                double tickHeight = 9;
                // Each tick is 1 unit wide, so one unit per item is removed before the rest of the
                // bar is split across count−1 gaps. Labels subtract 16 instead. For example,
                // SeekBarWidth 260 with 5 items gives itemWidth 63.75 and itemWidthLabels 61.
                double itemWidth = (slider.SeekBarWidth - ItemSource.Count()) / (ItemSource.Count() - 1);
                double itemWidthLabels = (slider.SeekBarWidth - 16) / (ItemSource.Count() - 1);

                for (int i = 0; i < ItemSource.Count(); i++)
                {
                    var tick = new Label
                    {
                        BackgroundColor = Color.Black,
                        WidthRequest = 1,
                        HeightRequest = tickHeight,
                    };
                    // The first tick has no left offset, and every later tick is pushed right by
                    // itemWidth inside the horizontal stack. The vertical margins differ for the
                    // first, last and middle ticks.
                    if (i == 0)
                        tick.Margin = new Thickness(0, 8, 0, 8);
                    else if (i == (ItemSource.Count() - 1))
                        tick.Margin = new Thickness(itemWidth, 5, 0, 5);
                    else
                        tick.Margin = new Thickness(itemWidth, 10.2, 0, 10.2);
                    TickStack.Children.Add(tick);

                    var label = new Label()
                    {
                        Text = ItemSource.ElementAt(i).ToString(),
                        HorizontalTextAlignment = TextAlignment.Start,
                        LineBreakMode = LineBreakMode.NoWrap,
                        BackgroundColor = Color.Transparent,
                        FontSize = 16
                    };
                    // Only the first and last labels keep their numbers. Middle labels stay as
                    // empty spacers whose margins carry the last label toward the end of the bar.
                    if (i != 0 && i != (ItemSource.Count() - 1))
                        label.Text = string.Empty;
                    if (i == 0)
                        label.Margin = new Thickness(0, 0, 0, 0);
                    else if (i == (ItemSource.Count() - 1))
                        label.Margin = new Thickness(itemWidth, 0, 0, 0);
                    else
                        label.Margin = new Thickness(itemWidthLabels, 0, 0, 0);

                    LabelStack.Children.Add(label);
                }

                // The slider is synced from the view model. _previousSelectedFontSize is captured
                // only while it is 0, which is the first build after construction or after Apply
                // or Cancel reset it. That makes it the value Cancel restores.
                slider.Value = _viewModel.SelectedFontSize;
                CurrentSelectedFontSize = Convert.ToInt32(slider.Value);
                if (_previousSelectedFontSize == 0)
                {
                    _previousSelectedFontSize = CurrentSelectedFontSize;
                }

                slider.SetValue(AutomationProperties.NameProperty, _viewModel.SelectedFontSize);
                slider.SetValue(AutomationProperties.HelpTextProperty, $"Font size is now set to {_viewModel.SelectedFontSize}");
            }
        }

        /// <summary>
        /// Set command for Apply and cancel button
        /// </summary>
        private void SetApplyCancelCommand()
        {
            // Apply commits the slider value, switches the control view, records the value, and
            // awaits SaveProject on a thread-pool task. After the save finishes it resets the
            // stored previous size to 0 so the next layout captures it again.
            ApplyAndCancelButton.ApplyCommand = new Command(async () =>
            {
                UpdateSize();

                _viewModel.ChangeControlView();
                _previousSelectedFontSize = (int)slider.Value;
                await System.Threading.Tasks.Task.Run(async () =>
                {
                    await _viewModel.SaveProject();
                });

                _previousSelectedFontSize = 0;
            });

            // Cancel puts the slider and the view model back to the size captured at the last
            // build, clears HasContent, switches the view, and resets the captured size to 0.
            ApplyAndCancelButton.CancelCommand = new Command(() =>
            {
                slider.Value = _previousSelectedFontSize;
                _viewModel.SelectedFontSize = _previousSelectedFontSize;
                _viewModel.HasContent = false;
                _viewModel.ChangeControlView();
                _previousSelectedFontSize = 0;
            });
        }

        /// <summary>
        /// Update the size on the screen
        /// </summary>
        private void UpdateSize()
        {
            // Convert.ToInt32 rounds half-values to the nearest even integer, so a slider value of
            // 12.5 becomes 12 and 13.5 becomes 14 before being stored in the property and the view
            // model.
            CurrentSelectedFontSize = Convert.ToInt32(slider.Value);
            _viewModel.SelectedFontSize = Convert.ToInt32(CurrentSelectedFontSize);
            _viewModel.HasContent = false;
        }
    }
}
