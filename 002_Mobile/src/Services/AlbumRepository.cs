using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;

namespace Mobile.Services
{
    /// <summary>
    /// The device's albums, filled by the platform's IDeviceMedia; always readable.
    /// </summary>
    public class AlbumRepository : IAlbumRepository
    {
        public bool Initialized { get; set; }

        public List<Album> Albums { get; } = new List<Album>();

        public Task<bool> HasRepoToken()
        {
            return Task.FromResult(true);
        }
    }
}
