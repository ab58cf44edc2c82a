/*
 * Draws a preview of an envelope with SkiaSharp: a bordered rectangle, a flap outline and up to
 * three centered return-address lines read from the product's additional info. The constructor
 * parses the address and sets the view model. OnAppearing sizes the canvas and requests a redraw.
 * The paint handler rebuilds everything on each pass, and a tap forwards to the view model's edit
 * command.
 */
using System;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.Enumerations.MultiSurfaceBuilderEnums;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EnvelopeReviewPage : ContentPage
	{
		private string _addressLine1 = string.Empty;
		private string _addressLine2 = string.Empty;
		private string _addressLine3 = string.Empty;
		private readonly MobilePrint _product;
		private SKPath _envelopeCurve;
		private readonly MultiSurfaceBuilderState _multiSurfaceBuilderState;

		private readonly SKPaint _paint = new SKPaint
		{
			Style = SKPaintStyle.Stroke,
			Color = SKColors.Black,
			StrokeWidth = 1,
			IsAntialias = true
		};

		private readonly SKPaint _fillPaint = new SKPaint
		{
			Style = SKPaintStyle.Fill,
			Color = SKColors.Black,
			StrokeWidth = 1,
			IsAntialias = true
		};

		private readonly SKPaint _textPaint = new SKPaint
		{
			TextSize = 20,
			IsAntialias = true,
			Color = SKColors.Black,
			IsStroke = false,
			TextAlign = SKTextAlign.Center,
		};

		public EnvelopeReviewPage(Theme currentTheme, MobilePrint product, MultiSurfaceBuilderState multiSurfaceBuilderState)
		{
			Title = App.WorkingProduct.Type.GetLocalization("Title", App.CultureInfo.Name);
			_multiSurfaceBuilderState = multiSurfaceBuilderState;
			BindingContext = new EnvelopeReviewPageViewModel(currentTheme, product, _multiSurfaceBuilderState) { Navigation = Navigation };

			_product = product;

			// The value holds the lines joined by '|', so "A|B|C" fills the three fields in order.
			// Otherwise they stay empty and draw no text.
			if (!string.IsNullOrWhiteSpace(product.AdditionalInfo[SpecificationKey.InternalEnvelopeReturnAddress.ToString()]))
			{
				var addressLines = product.AdditionalInfo[SpecificationKey.InternalEnvelopeReturnAddress.ToString()].Split('|');
				_addressLine1 = addressLines[0];
				_addressLine2 = addressLines[1];
				_addressLine3 = addressLines[2];
			}

			InitializeComponent();
			// This must follow InitializeComponent, because TitleLabel and PinchContainerLayout
			// come from the XAML.
			PinchContainerLayout.SetValue(AutomationProperties.HelpTextProperty, AppResources.AccessibilityShowingPreview + TitleLabel.Text + AppResources.AccessibilityReturnAddressChange);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			// 8.5 x 6.07 for card dimensions
			CanvasView.HeightRequest = CanvasView.Width * 0.7142857313156128;

			// The ratio is about 5/7, so a canvas 350 wide asks for a height of 250. Laying out
			// again here lets the redraw below use that size.
			ForceLayout();
			// Run once to properly draw the white envelope background.
			// On the first load, the width is not set correctly.
			CanvasView.InvalidateSurface();
		}

		private void CanvasView_OnPaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			// get the canvas and properties
			var surface = e.Surface;
			var canvas = surface.Canvas;

			canvas.Clear(SKColor.Parse("#FFFFFF"));

			// These are pixel sizes, so all geometry below scales with the actual canvas.
			float cardWidth = e.Info.Width;
			float cardHeight = e.Info.Height;

			// The flap runs down to 44% of the height, inset 5.25% on each side. At 1000×714 its
			// points are (0,0), (52.5,314.16), (947.5,314.16) and (1000,0).
			_envelopeCurve = new SKPath();
			_envelopeCurve.MoveTo(0 * cardWidth, 0);
			_envelopeCurve.LineTo(5.25F / 100F * cardWidth, 44F / 100F * cardHeight);
			_envelopeCurve.LineTo(cardWidth - 5.25F / 100F * cardWidth, 44F / 100F * cardHeight);
			_envelopeCurve.LineTo(1 * cardWidth, 0);

			canvas.DrawRect(0, 0, cardWidth, cardHeight, _paint);
			canvas.DrawPath(_envelopeCurve, _paint);

			// The baselines sit at 2/5, 3/5 and 4/5 of the flap depth. The centre alignment uses
			// cardWidth / 2 as each line's midpoint.
			var cardSectionHeight = 44F / 100F * cardHeight;
			canvas.DrawText(_addressLine1, cardWidth / 2, cardSectionHeight * 2f / 5f, _textPaint);
			canvas.DrawText(_addressLine2, cardWidth / 2, cardSectionHeight * 3f / 5f, _textPaint);
			canvas.DrawText(_addressLine3, cardWidth / 2, cardSectionHeight * 4f / 5f, _textPaint);

		}

		private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
			((EnvelopeReviewPageViewModel)BindingContext).EditButtonCommand.Execute(null);
		}
	}
}
