/*
 * Shows a font size label and a tick slider. The view passes its list of sizes down to the slider
 * and copies the slider's reported text into the label. When its binding context changes, it hands
 * that context to both children.
 */
using System.Collections.Generic;
using Mobile.Controls;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FontSizeView : ContentView
    {
        public static readonly BindableProperty ItemSourceProperty = BindableProperty.Create(propertyName: nameof(ItemSource), returnType: typeof(IEnumerable<int>), declaringType: typeof(FontSizeView), defaultValue: null);
        /// <summary>
        /// Defaults to two-way binding, so setting CurrentSelectedFontSize writes back to the bound
        /// source.
        /// </summary>
        public static readonly BindableProperty SelectedValueProperty = BindableProperty.Create("CurrentSelectedFontSize", typeof(int), typeof(FontSizeView), defaultBindingMode: BindingMode.TwoWay);
        public IEnumerable<int> ItemSource
        {
            set => SetValue(ItemSourceProperty, value);
            get => (IEnumerable<int>)GetValue(ItemSourceProperty);
        }

        public int CurrentSelectedFontSize
        {
            get => (int)GetValue(SelectedValueProperty);
            set
            {
                SetValue(SelectedValueProperty, value);
                // This notification also goes through the OnPropertyChanged override below, which
                // ignores this property name.
                OnPropertyChanged("CurrentSelectedFontSize");
            }
        }
        public TickSlider Slider { get; set; }
        public FontSizeView()
        {
            InitializeComponent();
            // Subscribed once, at construction, so each text update the slider raises lands in the
            // label.
            TickSliderView.UpdateFontSizeUI += setFontSizeText;
        }

        public void setFontSizeText(string fontSize)
        {
            FontSize.Text = fontSize;
        }
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(ItemSource))
            {
                // A null list leaves the slider's current items unchanged.
                if (ItemSource != null)
                {
                    TickSliderView.ItemSource = ItemSource;
                }
            }
            else if (propertyName == nameof(BindingContext))
            {
                if (BindingContext == null)
                {
                    return;
                }

                // The cast throws if the context is any other type.
                var bindingContext = (MultiSurfaceProductBuilderViewModel)BindingContext;
                this.FontSize.BindingContext = bindingContext;
                this.TickSliderView.BindingContext = bindingContext;
            }
        }
    }
}
