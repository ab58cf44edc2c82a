/*
 * Shows a panel of product-builder control strips that start hidden and are made visible for each
 * operation passed to the constructor, or through the public stack properties. Taps either forward
 * to the MultiSurfaceProductBuilderViewModel held as BindingContext, or hide the theme strips and
 * add a sub-view to the FlexLayout. Several handlers also set HasContent on that view model. Every
 * handler casts BindingContext to that view model, so it must be set before any tap arrives.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Product;
using Mobile.Models;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BuilderControlsView : ContentView
	{
		#region Fields
		NameViewPairing _nameViewPairing;
		ProductOperationTab _productOperationTab;
		public GetSelectedThemeEvent GetSelectedTheme;
		#endregion
		#region Properties

		/// <summary>
		/// These properties expose the named XAML stacks so outside code can show or hide
		/// individual strips.
		/// </summary>
		public StackLayout RotateControlStack => RotateControl;

		public StackLayout ReplaceControlStack => ReplaceControl;

		public StackLayout ThemeColorStack => ColorView;

		public StackLayout FoilColorStack => FoilView;

		public StackLayout CornerTypeStack => CornerType;

		public StackLayout EditTextStack => EditTextControl;

		public StackLayout FontFamilyStack => FontFamilyControl;

		public StackLayout FontColorStack => FontColorControl;

		public StackLayout FontSizeStack => FontSizeControl;
		/// <summary>
		/// The FlexLayout that the theme and corner handlers append their sub-views to.
		/// </summary>
		public FlexLayout ParentControlLayout => ControlsView;

		#endregion
		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="T:Mobile.Views.SubViews.BuilderControlsView"/> class.
		/// </summary>
		public BuilderControlsView()
		{
			InitializeComponent();
			// With no operation list, every strip stays hidden until a caller makes one visible
			// through the properties above.
			DisableAllOperations();
		}

		public BuilderControlsView(List<ProductOperation> operations)
		{
			InitializeComponent();
			// Everything is hidden first so that only the listed operations become visible. An
			// empty list leaves all strips hidden, and duplicates are harmless.
			DisableAllOperations();
			ContentView cntView = new ContentView();

			// For example, the list [Rotate, FontSize] shows RotateControl and FontSizeControl
			// while the rest stay hidden. Enum values without a case are ignored by the switch.
			foreach(ProductOperation operation in operations)
			{
				switch (operation)
				{
					case ProductOperation.Rotate:
						RotateControl.IsVisible = true;
						break;

					case ProductOperation.Replace:
						ReplaceControl.IsVisible = true;
						break;

					case ProductOperation.Color:
						ColorView.IsVisible = true;
						break;

					case ProductOperation.Foil:
						FoilView.IsVisible = true;
						break;

					case ProductOperation.CornerType:
						CornerType.IsVisible = true;
						break;

					case ProductOperation.EditText:
						EditTextControl.IsVisible = true;
						break;

					case ProductOperation.FontFamily:
						FontFamilyControl.IsVisible = true;
						break;

					case ProductOperation.FontColor:
						FontColorControl.IsVisible = true;
						break;

					case ProductOperation.FontSize:
						FontSizeControl.IsVisible = true;
						break;
				}
			}
		}

		/// <summary>
		/// Called when the Property Changed
		/// </summary>
		/// <param name="propertyName"></param>
		protected override void OnPropertyChanged([CallerMemberName]string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);
			// When the panel's context changes, it is copied to the two font sub-views so their
			// bindings resolve against the same view model.
			if (propertyName == "BindingContext")
			{
				FontSizeView.BindingContext = BindingContext;
				FontColorView.BindingContext = BindingContext;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if BindingContext is any other type, and the same
		/// holds for every handler below.
		/// </summary>
		void RotateControl_Tapped(object sender, System.EventArgs e)
		{
			((MultiSurfaceProductBuilderViewModel)BindingContext).RotateImage(true);
		}

		void ReplacePhoto_Tapped(object sender, System.EventArgs e)
		{
			((MultiSurfaceProductBuilderViewModel)BindingContext).ReplacePhoto();
		}
		/// <summary>
		/// Theme the color tapped.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void ThemeColor_Tapped(object sender, System.EventArgs e)
		{
			// The three theme strips are hidden so that the added sub-view takes their place in
			// the layout.
			CornerType.IsVisible = false;
			ColorView.IsVisible = false;
			FoilView.IsVisible = false;
			var colorView = new ThemeColorView
			{
				BindingContext = BindingContext
			};

			ControlsView.Children.Add(colorView);
			((MultiSurfaceProductBuilderViewModel)BindingContext).HasContent = true;
		}

		/// <summary>
		/// Theme the foil color tapped.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		void ThemeFoil_Tapped(object sender, System.EventArgs e)
		{
			CornerType.IsVisible = false;
			ColorView.IsVisible = false;
			FoilView.IsVisible = false;

			var foilview = new ThemeFoilView()
			{
				BindingContext = BindingContext
			};

			ControlsView.Children.Add(foilview);
			((MultiSurfaceProductBuilderViewModel)BindingContext).HasContent = true;
		}

		void CornerType_Tapped(object sender, System.EventArgs e)
		{
			CornerType.IsVisible = false;
			ColorView.IsVisible = false;
			FoilView.IsVisible = false;
			// Unlike the theme sub-views, this one is given no context explicitly and relies on
			// the layout's inherited BindingContext.
			ControlsView.Children.Add(new CornerTypeView());
			((MultiSurfaceProductBuilderViewModel)BindingContext).HasContent = true;
		}

		/// <summary>
		/// Disables all operations for BuilderControlsView class.
		/// </summary>
		void DisableAllOperations()
		{
			// Used by both constructors, SetCurrentControlView and HideAllControls.
			RotateControl.IsVisible = false;
			ReplaceControl.IsVisible = false;
			CornerType.IsVisible = false;
			ColorView.IsVisible = false;
			FoilView.IsVisible = false;
			FontColorControl.IsVisible = false;
			FontFamilyControl.IsVisible = false;
			FontSizeControl.IsVisible = false;
			EditTextControl.IsVisible = false;
			FontSizeView.IsVisible = false;
		}

		/// <summary>
		/// Passes the font family tap on to the view model.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private void FontFamily_Tapped(object sender, EventArgs e)
		{
			((MultiSurfaceProductBuilderViewModel)BindingContext).FontFamilyButtonTapped();			
		}

		void FontColor_Tapped(object sender, EventArgs e)
		{
			// Hides every strip and then shows FontColorView alone.
			SetCurrentControlView(FontColorView);
			((MultiSurfaceProductBuilderViewModel)BindingContext).HasContent = true;
		}

		private void SetCurrentControlView(View view)
		{
			// The order matters: hiding everything first guarantees that only the requested view
			// remains visible, even when it is one of the views hidden here.
			DisableAllOperations();
			view.IsVisible = true;
		}

		private void EditText_Tapped(object sender, EventArgs e)
		{
			((MultiSurfaceProductBuilderViewModel)BindingContext).EditText();
		}

		/// <summary>
		/// Public entry point that lets callers reset the panel to its all-hidden state.
		/// </summary>
		public void HideAllControls()
		{
			DisableAllOperations();
		}

		void FontSize_Tapped(object sender, EventArgs e)
		{
			SetCurrentControlView(FontSizeView);
			((MultiSurfaceProductBuilderViewModel)BindingContext).HasContent = true;
		}
		#endregion
		#region Delegate
		/// <summary>
		/// Parameterless delegate type returning a Theme, used for the GetSelectedTheme field.
		/// </summary>
		public delegate Theme GetSelectedThemeEvent();
		#endregion
	}
}
