/*
 * Builds StorageDetails from an Azure Storage connection string and adds extension methods that
 * use it to reach one blob container: building blob URLs, issuing container SAS tokens, checking
 * existence, and reading or writing blobs. Every blob operation first resolves the container
 * through GetContainer, so each call creates its own client and nothing is cached between calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Mobile.Models.Functions
{
    public static class StorageDetailsExtension
    {
        public static StorageDetails GetStorageDetails(string connectionString, string storageRootUrl, string container, SharedAccessBlobPermissions permissions, double accessMinutes) =>
            new StorageDetails
            {
                StorageAccount = CloudStorageAccount.Parse(connectionString),
                RootUrl = storageRootUrl,
                Container = container,
                Permissions = permissions,                
                AccessMinutes = accessMinutes
            };

        public static string GetUrl(this StorageDetails details, string blob)
        {
            List<string> components = new List<string>
            {
                details.RootUrl,
                details.Container,
                blob
            };

            // Joins with '/', so RootUrl "root", Container "photos" and blob "a.png" give
            // "root/photos/a.png"; a trailing slash on RootUrl would produce a double slash.
            return string.Join(Path.AltDirectorySeparatorChar.ToString(), components);
        }

        public static CloudBlobContainer GetContainer(this StorageDetails details)
        {
            CloudBlobClient blobclient = details.StorageAccount.CreateCloudBlobClient();
            // Only builds a reference; no service call is made and the container is not checked or
            // created here.
            return blobclient.GetContainerReference(details.Container);
        }

        public static async Task<string> GetSasToken(this StorageDetails details)
        {
            CloudBlobContainer container = details.GetContainer();
            BlobContainerPermissions blobPermissions = new BlobContainerPermissions
            {
                PublicAccess = BlobContainerPublicAccessType.Blob
            };
            // Sets the container to allow anonymous read access to its blobs before the token is
            // issued, so this call changes the container's access for every caller.
            await container.SetPermissionsAsync(blobPermissions);

            // The start time is backdated five minutes to tolerate clock skew; with AccessMinutes
            // 60 the token covers a 65-minute window.
            string sasToken = container.GetSharedAccessSignature(new SharedAccessBlobPolicy
                {
                    SharedAccessStartTime = System.DateTime.UtcNow.AddMinutes(-5),
                    SharedAccessExpiryTime = System.DateTime.UtcNow.AddMinutes(details.AccessMinutes),
                    Permissions = details.Permissions,
                });

            return sasToken;          
        }

        public static async Task<bool> Exists(this StorageDetails details, string fileName)
        {
            CloudBlobContainer container = details.GetContainer();
            CloudBlockBlob blob = container.GetBlockBlobReference(fileName);
            // The reference itself makes no request; only ExistsAsync queries the service.
            return await blob.ExistsAsync();
        }

        public static async Task<byte[]> ReadBytes(this StorageDetails details, string fileName)
        {
            CloudBlobContainer container = details.GetContainer();
            CloudBlockBlob blob = container.GetBlockBlobReference(fileName);
            
            // The attributes must be fetched first, because the buffer is sized from
            // Properties.Length; an empty blob yields a zero-length array.
            await blob.FetchAttributesAsync();
            long blobSize = blob.Properties.Length;
            byte[] returnBytes = new byte[blobSize];
            await blob.DownloadToByteArrayAsync(returnBytes, 0);
            return returnBytes;
        }

        public static async Task<Stream> ReadStream(this StorageDetails details, string fileName)
        {
            CloudBlobContainer container = details.GetContainer();
            CloudBlockBlob blob = container.GetBlockBlobReference(fileName);
            // The whole blob is buffered in memory, and the caller owns and must dispose the
            // returned stream.
            Stream ms = new MemoryStream();
            await blob.DownloadToStreamAsync(ms);
            // Rewinds the buffer so the caller reads from the first byte rather than the end left
            // by the download.
            if (ms.CanSeek) ms.Seek(0, SeekOrigin.Begin);          
            return ms;
        }

        public static async Task WriteStream(this StorageDetails details, string fileName, Stream data)
        {
            CloudBlobContainer container = details.GetContainer();
            CloudBlockBlob blob = container.GetBlockBlobReference(fileName);
            // Rewinds the input so the whole stream is uploaded even if it was just written; a
            // non-seekable stream uploads from its current position.
            if (data.CanSeek) data.Seek(0, SeekOrigin.Begin);
            await blob.UploadFromStreamAsync(data);
        }
    }
}
