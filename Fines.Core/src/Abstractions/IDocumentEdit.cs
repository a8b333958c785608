using System.Windows.Input;

namespace Fines.Core.Abstractions
{
    /// <summary>
    /// Classes that need to be able to modify documents.
    /// This API is intended to be internal.
    /// </summary>
    public interface IDocumentEdit
    {
        /// <summary>
        /// Commands a view model exposes so the documents it shows can be edited, deleted and
        /// reordered.
        /// </summary>
        ICommand EditDocumentCommand { get; }
        ICommand DeleteDocumentCommand { get; }
        ICommand MoveDocumentCommand { get; }
    }
}
