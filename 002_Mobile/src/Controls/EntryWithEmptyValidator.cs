/*
 * An Entry carrying a bindable IsEmptyAllowed flag for bindings to set; the control itself never
 * reads the flag.
 */
using Xamarin.Forms;

namespace Mobile.Controls
{
    public class EntryWithEmptyValidator : Entry
    {
        /// <summary>
        /// Registered as "IsEmptyAllowed" with one-way binding as its default mode.
        /// </summary>
        public static readonly BindableProperty IsEmptyAllowedProperty =
                               BindableProperty.Create(propertyName: "IsEmptyAllowed",
                               returnType: typeof(bool),
                               declaringType: typeof(EntryWithEmptyValidator),
                               defaultValue: null,
                               defaultBindingMode: BindingMode.OneWay);

        public bool IsEmptyAllowed
        {
            get { return (bool)GetValue(IsEmptyAllowedProperty); }
            set { SetValue(IsEmptyAllowedProperty, value); }
        }
    }
}
