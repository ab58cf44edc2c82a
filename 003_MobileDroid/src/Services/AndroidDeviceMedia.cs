/*
 * Reads the device's photos from Android's media store into the album repository that
 * SetupRepositories hands over, which must happen before BuildDeviceAlbums. BuildDeviceAlbums
 * first asks MainActivity for read permission, then ReadAlbums runs one query off the calling
 * thread and groups its rows by bucket into albums. Each row becomes a Photo carrying its JPEG
 * thumbnail bytes. The repository's albums are replaced only after the query has finished, and it
 * is then marked as initialized.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Bradetec.Libraries.Common.Interfaces;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Columns = Android.Provider.MediaStore.Images.Media.InterfaceConsts;

namespace Mobile.Droid.Services
{
    /// <summary>
    /// The device albums: the photos of Android's media store, one album per bucket (the folder the photos are in),
    /// the newest first, each photo with its path, size and a thumbnail.
    /// </summary>
    public class AndroidDeviceMedia : IDeviceMedia
    {
        /// <summary>
        /// GetColumnIndexOrThrow throws for any column that is not listed here, so every column
        /// ReadAlbums and ReadPhoto read must be in this projection.
        /// </summary>
        static readonly string[] Projection =
        {
            Columns.Id, Columns.Data, Columns.DisplayName, Columns.Size, Columns.Width, Columns.Height, Columns.Orientation,
            Columns.DateModified, Columns.BucketId, Columns.BucketDisplayName
        };

        IAlbumRepository repository;

        public void SetupRepositories(IAlbumRepository albumRepository)
        {
            repository = albumRepository;
        }

        /// <summary>The albums once the app may read the device's photos; none when it may not.</summary>
        public async Task BuildDeviceAlbums()
        {
            // When permission is refused, the repository is left untouched and stays
            // uninitialized, so MainApplication.Albums asks again on its next call.
            if (await MainActivity.RequestPhotoRead())
                await ReadAlbums();
        }

        /// <summary>
        /// Task.Run keeps the query and the thumbnail work for every photo off the caller's thread,
        /// which in MainApplication is the UI thread.
        /// </summary>
        Task ReadAlbums() => Task.Run(() =>
        {
            ContentResolver resolver = Android.App.Application.Context.ContentResolver;
            // Keyed by bucket id, so rows from one folder join the same album wherever they fall
            // in the date order.
            var albums = new Dictionary<string, Album>();
            using (var cursor = resolver.Query(MediaStore.Images.Media.ExternalContentUri, Projection, null, null, Columns.DateModified + " DESC"))
            {
                // A null cursor yields no albums, but the repository is still cleared and marked
                // initialized below.
                while (cursor != null && cursor.MoveToNext())
                {
                    string bucket = cursor.GetString(cursor.GetColumnIndexOrThrow(Columns.BucketId));
                    if (!albums.TryGetValue(bucket, out Album album))
                    {
                        // The newest photo comes first, so it gives the album its date and key photo.
                        albums[bucket] = album = new Album
                        {
                            Id = bucket, DisplayName = cursor.GetString(cursor.GetColumnIndexOrThrow(Columns.BucketDisplayName)),
                            RepositorySource = RepositorySource.Device,
                            DateModified = DateTimeOffset.FromUnixTimeSeconds(cursor.GetLong(cursor.GetColumnIndexOrThrow(Columns.DateModified))).LocalDateTime.Ticks
                        };
                    }
                    album.Photos.Add(ReadPhoto(resolver, cursor));
                }
            }
            // The clear comes after the whole query, so a rebuild replaces the albums rather than
            // appending to them.
            repository.Albums.Clear();
            foreach (Album album in albums.Values)
            {
                // Each album is created only when its first photo is added, so First() always has
                // a photo, and with the DESC order it is the newest.
                album.KeyPhoto = album.Photos.First();
                repository.Albums.Add(album);
            }
            repository.Initialized = true;
        });

        static Photo ReadPhoto(ContentResolver resolver, Android.Database.ICursor cursor)
        {
            long id = cursor.GetLong(cursor.GetColumnIndexOrThrow(Columns.Id));
            return new Photo
            {
                Id = id, DisplayName = cursor.GetString(cursor.GetColumnIndexOrThrow(Columns.DisplayName)),
                Path = cursor.GetString(cursor.GetColumnIndexOrThrow(Columns.Data)),
                MediaSource = MediaSource.HardDrive, RepositorySource = RepositorySource.Device,
                Width = cursor.GetInt(cursor.GetColumnIndexOrThrow(Columns.Width)), Height = cursor.GetInt(cursor.GetColumnIndexOrThrow(Columns.Height)),
                Orientation = cursor.GetInt(cursor.GetColumnIndexOrThrow(Columns.Orientation)),
                Size = cursor.GetLong(cursor.GetColumnIndexOrThrow(Columns.Size)),
                ThumbnailBytes = Thumbnail(resolver, id)
            };
        }

        /// <summary>The media store's small thumbnail of the photo as JPEG bytes; null when it has none.</summary>
        static byte[] Thumbnail(ContentResolver resolver, long id)
        {
            using (Bitmap bitmap = MediaStore.Images.Thumbnails.GetThumbnail(resolver, id, ThumbnailKind.MiniKind, null))
            using (var stream = new MemoryStream())
            {
                // Returns null both when the store has no thumbnail and when compression fails; 80
                // is the JPEG quality.
                if (bitmap == null || !bitmap.Compress(Bitmap.CompressFormat.Jpeg, 80, stream))
                    return null;
                return stream.ToArray();
            }
        }
    }
}
