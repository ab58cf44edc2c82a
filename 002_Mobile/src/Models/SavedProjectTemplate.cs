/*
 * Saved project record with product, theme, creation time and preview path; the formatted date and
 * the preview bytes are left out of JSON.
 */
using Bradetec.Libraries.Common.Models.Content;
using Newtonsoft.Json;
using System;

namespace Mobile.Models
{
    public class SavedProjectTemplate
    {
        public Guid ProjectId { get; set; }
        public MobilePrint Product { get; set; }
        public Theme Theme { get; set; }
        public DateTime CreationDate { get; set; }
        public string PreviewPath { get; set; }
        [JsonIgnore]
        public string Date
        {
            get
            {
                // ToLocalTime treats Unspecified values as UTC and returns Local values unchanged,
                // so CreationDate is expected to hold UTC.
                DateTime dateUTC = this.CreationDate;
                dateUTC = dateUTC.ToLocalTime();
                return dateUTC.ToString("MM/dd/yyyy h:mm tt");
            }
        }
        [JsonIgnore]
        public byte[] PreviewImage { get; set; }
    }
}
