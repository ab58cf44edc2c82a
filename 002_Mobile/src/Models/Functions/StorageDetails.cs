/*
 * Groups blob access settings: an Azure storage account, a root URL, a container name, blob
 * permissions and an access duration in minutes.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Mobile.Models.Functions
{
    public class StorageDetails
    {
        public CloudStorageAccount StorageAccount { get; set; }
        public string RootUrl { get; set; }
        public string Container { get; set; }
        public SharedAccessBlobPermissions Permissions { get; set; }
        public double AccessMinutes { get; set; }
    }
}
