/*
 * Kinds of change to a list: insert, delete, update or reorder.
 */
namespace Fines.Core.Messages
{
    public enum UpdateType
    {
        Insert,
        Delete,
        Update,
        Reorder,
    }
}
