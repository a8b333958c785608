/*
 * PhotosState holds four states, from Unknown (0) to Ready (3).
 */
namespace Fines.Data.Models
{
    public enum PhotosState
    {
        Unknown = 0,

        NotAvailable = 1,

        NotReady = 2,

        Ready = 3
    }
}
