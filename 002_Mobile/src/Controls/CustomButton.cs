/*
 * A Xamarin.Forms button with two height properties that both register against HeightRequest.
 * Their validation callbacks resize the button. One applies the new height only for non-English
 * cultures. The other rescales the font and applies the height when the font size differs from the
 * platform default. Two more bindable properties hold a command and a selected flag for bindings;
 * the button itself never invokes or reacts to them.
 */
using Mobile.Localization.Resx;
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.Controls
{
    ///<summary>
    ///Custom Button Control
    ///</summary>
    internal class CustomButton : Button
    {
        #region Bindable Properties
        /// <summary>
        /// Reads the stored double and truncates it to an int. Setting it runs
        /// cultureHeightTextPropertyChanged before the value is stored.
        /// </summary>
        public int CultureHeight
        {
            get { return (int)(double)GetValue(CultureHeightChange); }
            set { SetValue(CultureHeightChange, value); }
        }

        public int FontZoomHeight
        {
            get { return (int)(double)GetValue(IncreasedFontSizeHeight); }
            set { SetValue(IncreasedFontSizeHeight, value); }
        }

        #endregion

        public CustomButton()
        {
        }

        #region Property Changed Methods

        /// <summary>
        /// Runs as the validateValue callback, so its side effect happens on every set, before the
        /// value is stored. Returning true means every value is accepted. The culture test is a
        /// substring check: "fr-FR" sets HeightRequest, while "en-GB" or any name containing "en"
        /// leaves it unchanged, as does an empty name.
        /// </summary>
        static bool cultureHeightTextPropertyChanged(BindableObject bindable, double value)
        {
            var customButton = (CustomButton)bindable;
            var culture = App.TenantContext.Culture.Name;
            if (!string.IsNullOrEmpty(culture))
            {
                if (!culture.Contains("en"))
                {
                    customButton.HeightRequest = value;
                }
            }
            return true;
        }

        /// <summary>
        /// Also a validateValue callback that always accepts the value. It changes the button only
        /// when its FontSize differs from the default named size.
        /// </summary>
        static bool increasedFontSizePropertyChanged(BindableObject bindable, double value)
        {
            var customButton = (CustomButton)bindable;
            if (customButton != null)
            {
                var size = Device.GetNamedSize(NamedSize.Default, typeof(CustomButton));
                if (size != customButton.FontSize)
                {
                    // The new size is FontSize squared over the default. With a default of 14 and
                    // a FontSize of 21, the multiplier is 1.5 and FontSize becomes 31.5. The
                    // height is applied only in this branch.
                    var multiplier = customButton.FontSize / Device.GetNamedSize(NamedSize.Default, typeof(CustomButton));
                    customButton.FontSize = multiplier * customButton.FontSize;
                    customButton.HeightRequest = value;
                }
            }

            return true;
        }

        #endregion

        #region Bindable properties Declaration
        /// <summary>
        /// Both registrations name HeightRequest through the getter expression, default to 100 and
        /// bind two-way.
        /// </summary>
        public static readonly BindableProperty CultureHeightChange = BindableProperty.Create<CustomButton, double>
            (i => i.HeightRequest, 100, BindingMode.TwoWay, validateValue: cultureHeightTextPropertyChanged);

        public static readonly BindableProperty IncreasedFontSizeHeight = BindableProperty.Create<CustomButton, double>
            (i => i.HeightRequest, 100, BindingMode.TwoWay, validateValue: increasedFontSizePropertyChanged);
        #endregion

        public static readonly BindableProperty DeviceLocationCommandProperty = BindableProperty.Create(
            propertyName: "DeviceLocationCommand",
            returnType: typeof(ICommand),
            declaringType: typeof(CustomButton),
            defaultValue: default(ICommand),
            defaultBindingMode: BindingMode.OneWay);

        public ICommand DeviceLocationCommand
        {
            get { return (ICommand)GetValue(DeviceLocationCommandProperty); }
            set { SetValue(DeviceLocationCommandProperty, value); }
        }

        public static BindableProperty IsSelectedProperty = BindableProperty.Create(
            propertyName: "IsSelected",
            returnType: typeof(bool),
            declaringType: typeof(CustomButton),
            defaultValue: default(bool),
            defaultBindingMode: BindingMode.OneWay);
        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

    }
}
