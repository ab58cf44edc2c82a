using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// The account's photo-centre albums with their photos, and the storage address (with its
    /// access token) that uploads to the photo centre go to.
    /// </summary>
    public class GetPhotoCenterAlbumsResult
    {
        public bool Success { get; set; }
        public List<Album> Albums { get; set; } = new List<Album>();
        public string UploadUrl { get; set; }
    }
}
