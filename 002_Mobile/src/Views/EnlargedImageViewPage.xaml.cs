/*
 * Shows a swipeable card carousel of enlarged photos, driven by the shared
 * ChoosePhotoPageViewModel that acts as the binding context. The constructor builds each card from
 * that view model and binds the selected item and index to its properties. Swipe events are passed
 * to the view model to step to the previous or next photo. The view model can also raise a
 * confirmation dialog through this page, and the continue button returns to the previous page.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using PanCardView;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Models;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnlargedImageViewPage : ContentPage
    {
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly TemplateColor _canvasBack = new TemplateColor(238, 238, 238);
        private static readonly FileImageSource selectedImage = "icon_checkbox_selected.xml";
        private static readonly FileImageSource unselectedImage = "icon_checkbox_unselected.xml";
        private bool ResolutionOk { get; set; }
        public Mobile.ViewModels.ChoosePhotoPageViewModel _viewModel;

        public EnlargedImageViewPage(Mobile.ViewModels.ChoosePhotoPageViewModel viewModel)
        {
            InitializeComponent();
            _viewModel = viewModel;
            // Lets the view model ask this page for a yes/no confirmation and await the user's
            // answer.
            _viewModel.DisplayAlert += ConfirmPhotoUnselect;
            // Every card is a new EnlargeImageContainer that shares this same view model.
            EnlargeImageContainer.ItemTemplate = new DataTemplate(() => new SubViews.EnlargeImageContainer(viewModel));
            // These bindings resolve only once BindingContext is set below, after which the shown
            // card and index follow the view model.
            EnlargeImageContainer.SetBinding(CardsView.SelectedItemProperty, "SelectedEnlargedPhoto");
            EnlargeImageContainer.SetBinding(CardsView.SelectedIndexProperty, "CurrentIndex");

            EnlargeImageContainer.ChangeSwipeState += _viewModel.SetSwipingState;
            PhotoName.SetValue(AutomationProperties.HelpTextProperty, PhotoName.Text);
            Mobile.Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);
            BindingContext = _viewModel;
        }
        private void ContinueButton_Clicked(object sender, EventArgs e)
        {
            // Disabling the button first stops a second tap from starting another pop; OnAppearing
            // turns it back on if the page is shown again.
            NextButton.IsEnabled = false;
            Navigation.PopAsync();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            NextButton.IsEnabled = true;
        }

        private async void EnlargeImageContainer_ItemSwiped(CardsView view, PanCardView.EventArgs.ItemSwipedEventArgs args)
        {
            var item = view.SelectedItem;
            // Items that are not UIPhoto are ignored.
            if (item is UIPhoto)
            {
                // Swiping right goes to the previous photo and swiping left goes to the next; any
                // other direction does nothing.
                switch (args.Direction)
                {
                    case PanCardView.Enums.ItemSwipeDirection.Right:
                        await _viewModel.SelectPreviousEnlargedPhoto(item as UIPhoto);
                        break;
                    case PanCardView.Enums.ItemSwipeDirection.Left:
                        await _viewModel.SelectNextEnlargedPhoto(item as UIPhoto);
                        break;
                }
            }
        }

        private async Task<bool> ConfirmPhotoUnselect(string messageBody, string proceed, string cancel)
        {
            // Gives true when the user taps the proceed button and false when they tap cancel.
            return await DisplayAlert(Localization.Resx.AppResources.WishToContinue, messageBody, proceed, cancel);
        }
    }    
}
