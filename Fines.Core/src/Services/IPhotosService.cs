/*
 * Loads an image from a URL asynchronously, returning a Splat bitmap.
 */
using Splat;
using System.Threading.Tasks;

namespace Fines.Core.Services
{
    public interface IPhotosService
    {
        Task<IBitmap> GetPhotoByUrlAsync(string url);
    }
}
