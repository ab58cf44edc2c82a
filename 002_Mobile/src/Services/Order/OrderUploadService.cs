/*
 * Builds an order from a cart and uploads its files to blob storage. Start gets an order id and
 * destinations from the backend. Process turns the cart into a MobileOrder and keeps each
 * template's JPEG render in _rendered. Submit uploads the photos, templates and preview, then the
 * serialized lab order last, reusing those renders. Progress goes out through
 * OnAssetUploadComplete, and failures are sent to telemetry and returned as null or false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Functions;
using Microsoft.WindowsAzure.Storage.Auth;
using Microsoft.WindowsAzure.Storage.Blob;
using Newtonsoft.Json;
using SkiaSharp;

namespace Mobile.Services.Order
{
    /// <summary>
    /// Starts orders at the backend (StartOrder), makes the cart's lab order, print renders,
    /// photos and preview, and uploads them to the blob destinations the backend handed out, each
    /// with its SAS token: photos, then templates, then the preview, and the lab order last (the
    /// backend takes the order as submitted once it is there).
    /// </summary>
    public class OrderUploadService : IOrderUploadService
    {
        /// <summary>
        /// These are the status values written to the lab order: Uploading when the cart is
        /// prepared for upload, and Uploaded just before order.json is sent.
        /// </summary>
        private const string Uploading = "Uploading";
        private const string Uploaded = "Uploaded";

        private readonly IServiceApi _serviceApi;
        private readonly ITelemetryService _telemetryService;
        // The print renders of the last processed order's templates.
        private readonly Dictionary<Template, byte[]> _rendered = new Dictionary<Template, byte[]>();

        public OrderUploadService(IServiceApi serviceApi, ITelemetryService telemetryService)
        {
            _serviceApi = serviceApi;
            _telemetryService = telemetryService;
        }

        /// <summary>
        /// Raised after each photo with its path, once after all templates with the template list,
        /// and after the preview and order.json with their byte counts.
        /// </summary>
        public event AssetUploadComplete OnAssetUploadComplete;

        public Dictionary<string, UploadedAsset> PhotosUploaded { get; } = new Dictionary<string, UploadedAsset>();

        public int UploadedTemplatesCount { get; set; }

        public double UploadedTemplatesSize { get; set; }

        public string UploadAlbumPhotosRequestBody { get; set; }

        public async Task<StartOrderResult> Start()
        {
            try
            {
                string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), new StartOrderRequest(App.ClientDetails));
                StartOrderResult result = JsonConvert.DeserializeObject<StartOrderResult>(json);
                // A response without an order id is treated like a failure, so a non-null result
                // always has one.
                return string.IsNullOrWhiteSpace(result?.OrderId) ? null : result;
            }
            catch (Exception ex)
            {
                await Track(ex, nameof(Start));
                return null;
            }
        }

        public async Task<MobileOrder> Process(MobileCart cart)
        {
            // Nothing can be built without a started order, which supplies the id and
            // destinations, or from an empty cart.
            if (cart?.StartOrderResult == null || cart.IsEmpty())
            {
                return null;
            }
            try
            {
                var order = new MobileOrder
                {
                    OrderId = cart.StartOrderResult.OrderId,
                    Destinations = cart.StartOrderResult,
                    BfsOrder = new BFSOrder { OrderId = cart.StartOrderResult.OrderId },
                    Preview = await cart.GetPreviewPhoto()
                };
                Fill(order.BfsOrder, cart);

                // Clearing drops the renders of any earlier order. Submit looks templates up here
                // and renders again any that are not found.
                _rendered.Clear();
                foreach (MobilePrint print in cart.GetAllItems())
                {
                    foreach (Template template in print.Templates ?? new List<Template>())
                    {
                        // Rendering loads full-size photos and encodes a JPEG, so it runs on a
                        // pool thread. FileSize then records the rendered byte count.
                        byte[] bytes = await Task.Run(() => RenderForPrint(template));
                        template.FileSize = bytes.Length;
                        _rendered[template] = bytes;
                        order.Templates.Add(template);
                    }
                    // Only photos whose path is an existing local file are taken. Photos addressed
                    // by a web URI are left out.
                    foreach (Photo photo in print.Photos.Where(p => IsLocalFile(p.Path)))
                    {
                        // A photo used in several prints is added once, matched on both Guid and
                        // Path.
                        if (order.Photos.Any(p => p.Guid == photo.Guid && p.Path == photo.Path))
                            continue;
                        // A missing size (zero or less) is read from the file; for example, a
                        // 2,500,000-byte file gives a Size of 2500000.
                        if (photo.Size <= 0)
                            photo.Size = new FileInfo(photo.Path).Length;
                        order.Photos.Add(photo);
                    }
                }
                return order;
            }
            catch (Exception ex)
            {
                await Track(ex, nameof(Process));
                return null;
            }
        }

        public double GetTotalUploadMB(MobileOrder mobileOrder)
        {
            return CalculateMB((long)mobileOrder.GetSize());
        }

        /// <summary>
        /// Refreshes the lab order from the cart's current customers, delivery, lines and codes
        /// before marking it Uploading.
        /// </summary>
        public void UpdateBFSOrderStatusForUpload(BFSOrder bfsOrder, MobileCart cart)
        {
            Fill(bfsOrder, cart);
            bfsOrder.Status = Uploading;
        }

        public async Task<bool> Submit(MobileOrder mobileOrder, CancellationToken cancellationToken)
        {
            // Every blob path below is built from these destinations, so without them nothing can
            // be uploaded.
            StartOrderResult to = mobileOrder?.Destinations;
            if (to == null)
            {
                return false;
            }
            try
            {
                var assets = new List<string>();
                foreach (Photo photo in mobileOrder.Photos)
                {
                    // Photo blobs are named by the cleaned Guid plus the file's extension. Photos
                    // whose Guid is already a key of PhotosUploaded skip the upload but are still
                    // listed as assets and still raise the event.
                    string path = Blob(to.AssetDestination, $"{Name(photo.Guid)}{Path.GetExtension(photo.Path)}");
                    if (!PhotosUploaded.ContainsKey(photo.Guid ?? string.Empty))
                    {
                        await Upload(path, to.AssetSasToken, File.ReadAllBytes(photo.Path), cancellationToken);
                    }
                    assets.Add(path);
                    OnAssetUploadComplete?.Invoke(path, photo);
                }

                for (int i = 0; i < mobileOrder.Templates.Count; i++)
                {
                    Template template = mobileOrder.Templates[i];
                    // Templates rendered by Process are reused, and any other template is rendered
                    // now.
                    if (!_rendered.TryGetValue(template, out byte[] bytes))
                    {
                        bytes = await Task.Run(() => RenderForPrint(template));
                    }
                    // Templates are named by their 1-based position: 1.jpg, 2.jpg and so on.
                    string path = Blob(to.TemplateDestination, $"{i + 1}.jpg");
                    await Upload(path, to.TemplateSasToken, bytes, cancellationToken);
                    assets.Add(path);
                }
                if (mobileOrder.Templates.Count > 0)
                {
                    OnAssetUploadComplete?.Invoke(to.TemplateDestination, mobileOrder.Templates);
                }

                if (mobileOrder.Preview != null)
                {
                    string path = Blob(to.UploadDestination, "preview.png");
                    await Upload(path, to.UploadSasToken, mobileOrder.Preview, cancellationToken);
                    assets.Add(path);
                    OnAssetUploadComplete?.Invoke(path, mobileOrder.Preview.Length);
                }

                // The asset list holds the blob path of each photo, template and preview handled
                // in this call, and it goes into the lab order.
                mobileOrder.BfsOrder.Assets = assets;
                mobileOrder.BfsOrder.Status = Uploaded;
                // The lab order is serialized in JPX2 format and uploaded last, so it only appears
                // after every file it lists.
                byte[] order = System.Text.Encoding.UTF8.GetBytes(mobileOrder.BfsOrder.Serialize(OrderFormat.JPX2));
                string orderPath = Blob(to.OrderDestination, "order.json");
                await Upload(orderPath, to.OrderSasToken, order, cancellationToken);
                OnAssetUploadComplete?.Invoke(orderPath, order.Length);
                return true;
            }
            catch (OperationCanceledException)
            {
                // A cancelled upload returns false without being reported.
                return false;
            }
            catch (Exception ex)
            {
                // Other errors raised once cancellation was requested are also treated as
                // cancellation and are not reported.
                if (cancellationToken.IsCancellationRequested)
                    return false;
                await Track(ex, nameof(Submit));
                return false;
            }
        }

        public double CalculateMB(long bytes)
        {
            // 1048576 is 1024 × 1024, so 3,145,728 bytes gives 3.0.
            return bytes / 1048576.0;
        }

        /// <summary>
        /// The lab order's customers, delivery, lines and promo codes from the cart.
        /// </summary>
        private static void Fill(BFSOrder bfsOrder, MobileCart cart)
        {
            // The shipping method only applies to home delivery; any other pickup location sends
            // 0. A null Discounts list gives no promo codes.
            bfsOrder.PickupLocation = cart.PickupLocation;
            bfsOrder.BillTo = cart.BillTo;
            bfsOrder.ShipTo = cart.ShipTo;
            bfsOrder.Email = cart.Email;
            bfsOrder.MembershipNumber = cart.MembershipNumber;
            bfsOrder.ShippingMethod = cart.IsShipToHome() ? cart.ShippingMethod : 0;
            bfsOrder.Items = cart.GetItemSummaries().ToList();
            bfsOrder.PromoCodes = (cart.Discounts ?? new List<Bradetec.Libraries.Common.Models.Promo.DiscountModel>()).Select(d => d.Code).ToList();
        }

        /// <summary>
        /// The template drawn at its print resolution with its photos at full size, as a JPEG.
        /// </summary>
        private static byte[] RenderForPrint(Template template)
        {
            // Each image's photo is loaded at original size, waiting synchronously, which is why
            // callers run this through Task.Run.
            foreach (TemplateImage image in template.GetImages().Where(i => i.Photo != null))
            {
                image.LoadPhoto(MediaSize.Original).GetAwaiter().GetResult();
            }
            template.Render(false, true);
            // The image is encoded as a JPEG at quality 90, and the encoded stream is copied into
            // a new array that is returned to the caller.
            using (Stream encoded = template.Encode(SKEncodedImageFormat.Jpeg, 90))
            using (var bytes = new MemoryStream())
            {
                encoded.CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        private static Task Upload(string path, string sasToken, byte[] bytes, CancellationToken cancellationToken)
        {
            // The token is checked before each blob so that a cancelled submit stops between
            // files. It is also passed to the upload itself.
            cancellationToken.ThrowIfCancellationRequested();
            var blob = new CloudBlockBlob(new Uri(path), new StorageCredentials(sasToken));
            return blob.UploadFromByteArrayAsync(bytes, 0, bytes.Length, null, null, null, cancellationToken);
        }

        /// <summary>
        /// Joins with exactly one slash, whether or not the destination already ends in one.
        /// </summary>
        private static string Blob(string destination, string name) => destination.TrimEnd('/') + "/" + name;

        /// <summary>
        /// Keeps letters, digits and hyphens and turns any other character into '_'; for example,
        /// "a.b c" becomes "a_b_c". A null Guid gets a new 32-digit hex id, which differs on each
        /// call.
        /// </summary>
        private static string Name(string guid) => string.Concat((guid ?? Guid.NewGuid().ToString("N")).Select(c => char.IsLetterOrDigit(c) || c == '-' ? c : '_'));

        /// <summary>
        /// True for a non-empty path that is not an absolute non-file URI and that exists on disk.
        /// </summary>
        private static bool IsLocalFile(string path) =>
            !string.IsNullOrEmpty(path) && !(Uri.TryCreate(path, UriKind.Absolute, out Uri uri) && !uri.IsFile) && File.Exists(path);

        private Task Track(Exception ex, string method) =>
            _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", "OrderUploadService::" + method }, { "ClientId", $"{App.InstallId}" } });
    }
}
