/*
 * A Button that shows one of two images for a nullable checked value and toggles it on click.
 * Clicking flips Checked, the property's change callback swaps the image, CheckedChanged is
 * raised, and CheckedCommand then runs with the new value. A null value is left null by clicks.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.Controls
{
    class CheckBox: Button
    {
        public event EventHandler CheckedChanged;
        /// <summary>
        /// Defaults to null and binds two-way; the callback runs only when the stored value
        /// actually changes.
        /// </summary>
        public static BindableProperty CheckedProperty = BindableProperty.Create("Checked",
                                                    typeof(bool?),
                                                    typeof(CheckBox),
                                                    null,
                                                    BindingMode.TwoWay,
                                                    propertyChanged: CheckedValueChanged);
        
        /// <summary>
        /// The CLR wrapper below is private, so a command can only be supplied through this
        /// bindable property.
        /// </summary>
        public static readonly BindableProperty CheckedCommandProperty =
               BindableProperty.Create("CheckedCommand",
                                       typeof(ICommand),
                                       typeof(CheckBox),
                                       null,
                                       BindingMode.OneWay);

        /// <summary>
        /// Shared by every CheckBox: each constructor overwrites both, so image swaps on any
        /// instance use the pair given to the most recently created one.
        /// </summary>
        private static FileImageSource selectedImage;
        private static FileImageSource unselectedImage;

        public CheckBox()
        {
            selectedImage = "icon_checkbox_selected.xml";
            unselectedImage = "icon_checkbox_unselected.xml";
            Image = unselectedImage;
            Clicked += OnClicked;
            BorderWidth = 0;
        }

        public CheckBox(string selectedImage, string unselectedImage)
        {
            CheckBox.selectedImage = selectedImage;
            CheckBox.unselectedImage = unselectedImage;
            Image = unselectedImage;
            Clicked += OnClicked;
            BorderWidth = 0;
        }

       
        public bool? Checked
        {
            get
            {
                if (GetValue(CheckedProperty) == null)
                {
                    return null;
                }
                else
                    return (bool?)GetValue(CheckedProperty);
            }
            set
            {
                SetValue(CheckedProperty, value);
                OnPropertyChanged(nameof(Checked));
                // Raised on every set through this setter, even with an unchanged value; a binding
                // that calls SetValue directly skips it.
                RaiseCheckedChanged();
            }
        }

        ICommand CheckedCommand
        {
            get
            {
                return (ICommand)GetValue(CheckedCommandProperty);
            }
            set
            {
                SetValue(CheckedCommandProperty, value);
            }
        }

        static void CheckedValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null and false both show the unselected image.
            if (newValue != null && (bool)newValue == true)
                ((CheckBox)bindable).Image = selectedImage;
            else
                ((CheckBox)bindable).Image = unselectedImage;
        }

        void RaiseCheckedChanged()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }
        
        public void OnClicked(object sender, System.EventArgs e)
        {
            // Null stays null; otherwise true becomes false, and that false is what the command
            // receives.
            Checked = Checked==null ? null : !Checked;
            if (Checked != null && CheckedCommand != null && CheckedCommand.CanExecute(Checked))
            {
                CheckedCommand.Execute(Checked);
            }
        }
    }
}
