/*
 * Immutable pair of an object and the index it is to be moved to, so both can be passed as one
 * command parameter.
 */
namespace Fines.Core.Models
{
    public class MoveCommandParameter
    {
        public MoveCommandParameter(object objectToMove, int newIndex)
        {
            NewIndex = newIndex;
            ObjectToMove = objectToMove;
        }

        public object ObjectToMove { get; private set; }
        public int NewIndex { get; private set; }
    }
}
