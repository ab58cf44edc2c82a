namespace Mobile.ViewModels {
    public class ExpandableListElementViewModel : BaseViewModel {

        public string LabelName { get; set; }
        public string ButtonName { get; set; }
        public double FontSize { get; set; }
        /// <summary>
        /// These are plain auto-properties that raise no change notification themselves, so only
        /// the methods below notify bindings; assigning a property directly leaves the view stale.
        /// </summary>
        public bool IsRadioButtonSelected {get; set;}
        public bool IsDropDownArrowVisible { get; set; }
        public bool IsRadioButtonVisible { get; set; }
        public int Value { get; set; }

        /// <summary>
        /// ButtonName has not been assigned yet in this constructor, so every element built this
        /// way shows a radio button, with the smaller font of 16.
        /// </summary>
        public ExpandableListElementViewModel(string name) {
            LabelName = name;
            FontSize = 16;

            if (ButtonName == null) {
                IsRadioButtonVisible = true;
                OnPropertyChanged(nameof(IsRadioButtonVisible));
            }
        }

        /// <summary>
        /// Shows the drop-down arrow only for a non-null buttonName; with null, neither arrow nor
        /// radio button becomes visible.
        /// </summary>
        public ExpandableListElementViewModel(string name, string buttonName) {
            LabelName = name;
            ButtonName = buttonName;
            FontSize = 18;

            if (ButtonName != null) {
                IsDropDownArrowVisible = true;
                OnPropertyChanged(nameof(IsDropDownArrowVisible));
            }
        }

        /// <summary>
        /// Flips the selection, so two taps restore the original state.
        /// </summary>
        public void ButtonTapped() {
            IsRadioButtonSelected = !IsRadioButtonSelected;
            OnPropertyChanged(nameof(IsRadioButtonSelected));
        }

        public void UnselectRadioButtonMethod() {
            IsRadioButtonSelected = false;
            OnPropertyChanged(nameof(IsRadioButtonSelected));
        }

        public void SelectRadioButtonMethod() {
            IsRadioButtonSelected = true;
            OnPropertyChanged(nameof(IsRadioButtonSelected));
        }
    }
}
