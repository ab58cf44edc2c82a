using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Mobile.Models;
using Mobile.Models.Functions;

namespace Mobile.Services.Order
{
    /// <summary>
    /// Starts an order at the backend, prepares the cart's files and uploads them with the lab
    /// order, reporting progress.
    /// </summary>
    public interface IOrderUploadService
    {
        event AssetUploadComplete OnAssetUploadComplete;

        /// <summary>
        /// Uploaded photos by photo Guid, kept so a retried upload is not counted twice.
        /// </summary>
        Dictionary<string, UploadedAsset> PhotosUploaded { get; }

        int UploadedTemplatesCount { get; set; }

        /// <summary>
        /// Megabytes of the uploaded templates.
        /// </summary>
        double UploadedTemplatesSize { get; set; }

        /// <summary>
        /// The body of the last photo centre album upload request; null when none is pending.
        /// </summary>
        string UploadAlbumPhotosRequestBody { get; set; }

        /// <summary>
        /// Asks the backend for a new order and where its files go; null when it fails.
        /// </summary>
        Task<StartOrderResult> Start();

        /// <summary>
        /// Makes the order, its templates, photos and preview from the cart.
        /// </summary>
        Task<MobileOrder> Process(MobileCart cart);

        /// <summary>
        /// Megabytes the order's upload will take.
        /// </summary>
        double GetTotalUploadMB(MobileOrder mobileOrder);

        /// <summary>
        /// Marks the lab order as being uploaded, with the cart's details.
        /// </summary>
        void UpdateBFSOrderStatusForUpload(BFSOrder bfsOrder, MobileCart cart);

        /// <summary>
        /// Uploads everything and submits the order; false when it failed or was cancelled.
        /// </summary>
        Task<bool> Submit(MobileOrder mobileOrder, CancellationToken cancellationToken);

        /// <summary>
        /// Bytes in megabytes (1 MB = 1,048,576 bytes).
        /// </summary>
        double CalculateMB(long bytes);
    }
}
