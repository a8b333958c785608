/*
 * Messenger message carrying a NavigationPage value, set once in the constructor, alongside its
 * sender.
 */
using Fines.Core.Models;
using MvvmCross.Plugins.Messenger;

namespace Fines.Core.Messages
{
    public class NavigateToMessage : MvxMessage
    {
        public NavigationPage Page { get; private set; }
        
        public NavigateToMessage(object sender, NavigationPage page) : base(sender)
        {
            Page = page;
        }
    }
}
