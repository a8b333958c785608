/*
 * Messenger message pairing a fine id with an array of photo URLs and a flag named StatusUpdated;
 * all three are get-only properties set at construction.
 */
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class PhotosReadyMessage : MvxMessage
    {
        public long FineId { get; }
        public string[] Urls { get; }
        public bool StatusUpdated { get; }

        public PhotosReadyMessage(object sender, long fineId, string[] urls, bool statusUpdated) : base(sender)
        {
            FineId = fineId;
            Urls = urls;
            StatusUpdated = statusUpdated;
        }
    }
}
