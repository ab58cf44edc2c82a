/*
 * Photobook landing screen whose buttons hand off to platform-native screens to view or create a
 * book, and whose content sits side by side when the page is wider than tall.
 */
using System;
using Mobile.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PhotobookLandingPage : ContentPage
	{

		/// <summary>
		/// The last allocated size, starting at zero, so the orientation is only reset when the
		/// size actually changes.
		/// </summary>
		double width;
		double height;

		public PhotobookLandingPage()
		{
			InitializeComponent();
			ViewModel.SetupCartIcon(this, CartToolbarItem);
			// The cart button's command and icon come from here.
			BindingContext = new ViewModels.CommonViewModel();
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);

			if (width != this.width || height != this.height)
			{
				this.width = width;
				this.height = height;

				// A square page, with equal sides, falls to the vertical branch.
				if (width > height)
				{
					OuterStack.Orientation = StackOrientation.Horizontal;
				}
				else
				{
					OuterStack.Orientation = StackOrientation.Vertical;
				}
			}
		}

		void ViewMyBook(System.Object sender, System.EventArgs e)
		{
			// The platform implementation is looked up anew on each tap.
			DependencyService.Get<Interfaces.INativePages>().ViewMyBookActivity();
		}

		void CreateNewBook(System.Object o, System.EventArgs e)
		{
			DependencyService.Get<Interfaces.INativePages>().CreateNewBookActivity();
		}
	}
}
