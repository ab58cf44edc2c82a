using System.Threading.Tasks;
using Bradetec.Libraries.Common.Interfaces.Repositories;

namespace Bradetec.Libraries.Common.Interfaces
{
    /// <summary>
    /// The photo albums of the device, read by the platform.
    /// </summary>
    public interface IDeviceMedia
    {
        /// <summary>
        /// Sets the repository the device albums are built into.
        /// </summary>
        void SetupRepositories(IAlbumRepository albumRepository);

        /// <summary>
        /// Reads the device albums into the repository and marks it Initialized.
        /// </summary>
        Task BuildDeviceAlbums();
    }
}
