using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Interfaces;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Com.Valsato.App.Models.OutputJson;
using Com.Valsato.App.Nowvelsdk;
using Mobile.Helpers;
using Mobile.Services;
using Mobile.Services.Auth;
using Mobile.Services.Cart;
using Mobile.Services.ServicesApi.IntegrationServices;
using Mobile.ViewModels;
using Xamarin.Auth;
using Xamarin.Auth.Presenters;
using Xamarin.Forms;
using Product = Bradetec.Libraries.Common.Models.Product.Product;

namespace Mobile.Droid
{
	/// <summary>
	/// The app's Android Application, made before any activity. It is the data source the photobook maker (004) asks
	/// its host through: the albums and photos of the app's photo sources, access to them, image addresses, the book's
	/// price, the cart (a finished book goes in as a PhotoBook item carrying the book's id) and event tracking.
	/// </summary>
	[Application]
	public class MainApplication : Android.App.Application, IValsatoDataSource
	{
		public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// The finished book into the cart as a PhotoBook item whose template is named with the book's id (the id the
		/// cart's edit button and deleted-book check read), its cover's first photo (else its pages' first) as the preview,
		/// a local file as the cart reads it (a cloud photo downloaded into the app's data folder); then the answer.
		/// </summary>
		public void AddToCart(Activity activity, ValsatoBook book, IValsatoCallBack callBack)
		{
			Answer(callBack, async () =>
			{
				var cartService = App.Container.GetInstance<ICartService>();
				var print = new MobileMultipagePrint(cartService.CurrentCart, new Template { Name = book.BookId.ToString() }, PhotoBook(book.Sku));
				var coverPhoto = (book.Cover?.Photos?.FirstOrDefault() ?? book.Pages?.FirstOrDefault(p => p.Photos?.Count > 0)?.Photos[0])?.PhotoData;
				if (coverPhoto != null)
				{
					string preview = RequestImageUrl(coverPhoto.PhotoSource, coverPhoto.PhotoId, ValsatoCloudPhotoSize.Medium);
					if (coverPhoto.PhotoSource != nameof(RepositorySource.Device))
					{
						string file = Path.Combine(LocalFolders.AppData, $"PhotoBook{book.BookId}.jpg");
						File.WriteAllBytes(file, await PhotoApi.Http.GetByteArrayAsync(preview));
						preview = file;
					}
					print.PreviewPath = preview;
				}
				await cartService.AddToCart(print);
				await cartService.Save();
				return book;
			});
		}

		/// <summary>The photo sources the app has: the device and the cloud sources it can sign in to.</summary>
		public Java.Lang.Object AvailablePhotoSources()
		{
			var sources = new[] { RepositorySource.Device, RepositorySource.AlrezaPhotoCenter, RepositorySource.FacebookPhotoVideo, RepositorySource.GooglePhotos };
			return new JavaList<string>(sources.Select(s => s.ToString()));
		}

		/// <summary>The source's albums, answered as album id to name.</summary>
		public void GetAlbums(string source, IValsatoCallBack callBack)
		{
			Answer(callBack, async () => new JavaDictionary<string, string>((await Albums(source)).ToDictionary(a => a.Id, a => a.DisplayName)));
		}

		/// <summary>The ids of the photos in the source's album, answered as a list.</summary>
		public void GetPhotos(string source, string albumId, string next, IValsatoCallBack callBack)
		{
			Answer(callBack, async () =>
			{
				Album album = (await Albums(source)).FirstOrDefault(a => a.Id == albumId);
				return new JavaList<string>(album == null ? Enumerable.Empty<string>() : album.Photos.Select(p => p.Id.ToString()));
			});
		}

		/// <summary>True when the source's albums can be read (the device always; a cloud source once signed in).</summary>
		public bool HasAccess(string source)
		{
			IAlbumRepository repository = Repository(source);
			return repository != null && Task.Run(repository.HasRepoToken).Result;
		}

		/// <summary>Signs in to Facebook or Google Photos with the app's OAuth sign-in; answers whether the source can be read.</summary>
		public void RequestAccess(Activity activity, string source, IValsatoCallBack callBack)
		{
			Enum.TryParse(source, out RepositorySource repositorySource);
			OAuthService auth = repositorySource == RepositorySource.FacebookPhotoVideo ? App.FacebookAuthService
				: repositorySource == RepositorySource.GooglePhotos ? App.GooglePhotoAuthService : null;
			if (auth == null || HasAccess(source))
			{
				Answer(callBack, () => Task.FromResult<Java.Lang.Object>(new Java.Lang.Boolean(HasAccess(source))));
				return;
			}
			EventHandler<AuthenticatorCompletedEventArgs> completed = null;
			completed = (sender, e) =>
			{
				auth.Authenticator.Completed -= completed;
				Answer(callBack, () => Task.FromResult<Java.Lang.Object>(new Java.Lang.Boolean(e.IsAuthenticated)));
			};
			auth.Authenticator.Completed += completed;
			new OAuthLoginPresenter().Login(auth.Authenticator);
		}

		/// <summary>
		/// The address of a photo of the source's albums already read: the file path of a device photo, else the
		/// thumbnail, screen-size or full address the size asks for.
		/// </summary>
		public string RequestImageUrl(string source, string photoId, ValsatoCloudPhotoSize size)
		{
			Photo photo = Repository(source)?.Albums.SelectMany(a => a.Photos).FirstOrDefault(p => p.Id.ToString() == photoId);
			if (photo == null)
				return null;
			if (ValsatoCloudPhotoSize.Thumb.Equals(size))
				return photo.ThumbnailUrl ?? photo.Path;
			if (ValsatoCloudPhotoSize.Medium.Equals(size))
				return photo.ScreenSizeUrl ?? photo.Path;
			return photo.Path;
		}

		/// <summary>The PhotoBook product's price for the quantity, answered as a number.</summary>
		public void RequestPrice(string sku, int quantity, IValsatoCallBack callBack)
		{
			Answer(callBack, () => Task.FromResult<Java.Lang.Object>(new Java.Lang.Double((double)PhotoBook(sku).GetCost(CostQueryType.Base, quantity))));
		}

		public void TrackEvent(string name)
		{
			App.Container.GetInstance<ITelemetryService>().TrackEvent(name, new Dictionary<string, string> { { "ClientId", $"{App.InstallId}" } });
		}

		/// <summary>Back to the app's pages, on its cart page.</summary>
		public void ViewCart(Activity activity)
		{
			Device.BeginInvokeOnMainThread(() => new CommonViewModel().GoToCartCommand.Execute(null));
			activity?.Finish();
		}

		/// <summary>The PhotoBook product with this sku, else the retailer's first PhotoBook product.</summary>
		static Product PhotoBook(string sku)
		{
			List<Product> photoBooks = App.TenantContext.GetProducts(ProductType.PhotoBook);
			return photoBooks.FirstOrDefault(p => p.Sku.EqualsIgnoreCase(sku)) ?? photoBooks.FirstOrDefault();
		}

		/// <summary>The album repository of a source named as RepositorySource names it: the device's or a cloud source's.</summary>
		static IAlbumRepository Repository(string source)
		{
			if (!Enum.TryParse(source, out RepositorySource repositorySource))
				return null;
			return repositorySource == RepositorySource.Device ? App.DeviceAlbumRepository : App.CloudProvider.GetProvider(repositorySource);
		}

		/// <summary>The source's albums: the device's read through IDeviceMedia if not read yet, a cloud source's once signed in.</summary>
		static async Task<List<Album>> Albums(string source)
		{
			IAlbumRepository repository = Repository(source);
			if (repository == null)
				return new List<Album>();
			if (repository == App.DeviceAlbumRepository && !repository.Initialized)
			{
				var deviceMedia = DependencyService.Get<IDeviceMedia>();
				deviceMedia.SetupRepositories(repository);
				await deviceMedia.BuildDeviceAlbums();
			}
			return await repository.HasRepoToken() ? repository.Albums : new List<Album>();
		}

		/// <summary>
		/// Works the answer out on the UI thread and hands it to the maker's callback. The binding names no method of
		/// the callback and the maker's Java classes are not in the repository, so the method called here, one that
		/// takes the answer as an object, is a reading.
		/// </summary>
		static void Answer(IValsatoCallBack callBack, Func<Task<Java.Lang.Object>> answer)
		{
			Device.BeginInvokeOnMainThread(async () => CallBack(callBack, await answer()));
		}

		static unsafe void CallBack(IValsatoCallBack callBack, Java.Lang.Object result)
		{
			IntPtr type = JNIEnv.GetObjectClass(callBack.Handle);
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(result);
			JNIEnv.CallVoidMethod(callBack.Handle, JNIEnv.GetMethodID(type, "onResult", "(Ljava/lang/Object;)V"), args);
			JNIEnv.DeleteLocalRef(type);
		}
	}
}
