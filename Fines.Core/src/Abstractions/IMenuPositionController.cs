namespace Fines.Core.Abstractions
{
    /// <summary>
    /// View model that supports menu position switching.
    /// </summary>
    public interface IMenuPositionController
    {
        /// <summary>
        /// position is an index into the menu items.
        /// </summary>
        void SetMenuPosition(int position);
    }
}
