using System;
using Android.App;
using Android.Content;
using Com.Valsato.App.Storage.Database;
using Com.Valsato.App.UI;
using Mobile.Interfaces;
using Plugin.CurrentActivity;

namespace Mobile.Droid.Services
{
	/// <summary>
	/// The photobook job: the pages of the photobook maker (the Java activities 004 binds) started over the current
	/// activity, and its book database asked whether a book in the cart still exists.
	/// </summary>
	public class NativePages : INativePages
	{
		/// <summary>
		/// The extra that carries the book to open. The maker's Java classes are not in the repository, so the key
		/// they read is not known from it.
		/// </summary>
		public const string BookIdExtra = "bookId";

		/// <summary>The maker's book shelf: the customer's books.</summary>
		public void ViewMyBookActivity()
		{
			Start(typeof(bookSelfActivity));
		}

		/// <summary>The maker's home, where a new book is started from the device's photos.</summary>
		public void CreateNewBookActivity()
		{
			Start(typeof(HomeActivity));
		}

		/// <summary>The maker's book view on the book with this id, opened for editing.</summary>
		public void EditPhotobook(int bookId)
		{
			BookActivity.IsEditPhotoBookbtnClick = true;
			Start(typeof(BookActivity), intent => intent.PutExtra(BookIdExtra, bookId));
		}

		/// <summary>
		/// True when the maker's database no longer has the book. Without the database (no current activity) nothing
		/// counts as deleted, so the cart keeps its books.
		/// </summary>
		public bool IsPhotobookDeleted(int bookId)
		{
			var activity = CrossCurrentActivity.Current.Activity;
			var database = activity == null ? null : SQLiteHelper.GetInstance(activity);

			return database != null && !database.IsBookExists(bookId.ToString());
		}

		static void Start(Type activityType, Action<Intent> extras = null)
		{
			Activity activity = CrossCurrentActivity.Current.Activity;
			var intent = new Intent(activity, activityType);
			extras?.Invoke(intent);
			activity.StartActivity(intent);
		}
	}
}
