/*
 * Holds autos and drivers in observable collections filled from the given sequences, so later adds
 * and removes raise change events for bound views.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Fines.Data.Models;

namespace Fines.Core.Models
{
    public class DocumentsContainer
    {
        /// <summary>
        /// The ObservableCollection constructor throws on a null sequence, so both arguments must
        /// be non-null.
        /// </summary>
        public DocumentsContainer(IEnumerable<Auto> autos, IEnumerable<Driver> drivers)
        {
            Autos = new ObservableCollection<Auto>(autos);
            Drivers = new ObservableCollection<Driver>(drivers);
        }

        /// <summary>
        /// The constructor always fills both get-only collections, so for this type only a null
        /// container makes the check true.
        /// </summary>
        public static bool IsNullOrNotSet(DocumentsContainer container)
        {
            return container == null || container.Autos == null || container.Drivers == null;
        }

        public ObservableCollection<Auto> Autos { get; }
        public ObservableCollection<Driver> Drivers { get; }
    }
}
