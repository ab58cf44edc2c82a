/*
 * Carries an order ID and four destination strings, each paired with its own token string, for
 * order data, assets, uploads and templates.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Mobile.Models.Functions
{
    public class StartOrderResult
    {
        public string OrderId { get; set; }
        public string OrderDestination { get; set; }
        public string OrderSasToken { get; set; }
        public string AssetDestination { get; set; }
        public string AssetSasToken { get; set; }
        public string UploadDestination { get; set; }
        public string UploadSasToken { get; set; }
        public string TemplateDestination { get; set; }
        public string TemplateSasToken { get; set; }
    }
}
