using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;

namespace Bradetec.Libraries.Common.Interfaces.Repositories
{
    /// <summary>
    /// The albums of one photo repository (the device or a cloud service).
    /// </summary>
    public interface IAlbumRepository
    {
        bool Initialized { get; set; }

        List<Album> Albums { get; }

        /// <summary>
        /// True when the repository can be read: a device always, a cloud service once signed in.
        /// </summary>
        Task<bool> HasRepoToken();
    }
}
