// Downloads fine photos for IPhotosService.
using System.Net.Http;
using System.Threading.Tasks;
using Splat;

namespace Fines.Core.Services
{
	public class PhotosService : IPhotosService
	{
		/// <summary>
		/// Being static, this one client is shared by every call and every instance.
		/// </summary>
		private static readonly HttpClient Http = new HttpClient();

		public async Task<IBitmap> GetPhotoByUrlAsync(string url)
		{
			// The response stream is disposed once the bitmap has been loaded from it.
			using (var stream = await Http.GetStreamAsync(url))
				return await BitmapLoader.Current.Load(stream, null, null);
		}
	}
}
