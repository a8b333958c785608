/*
 * Groups fine-document items for autos and drivers plus one extra custom item; the lists are
 * stored as given, not copied.
 */
using System.Collections.Generic;

namespace Fines.Core.Models
{
    public class FineDocumentContainer
    {
        public FineDocumentContainer(List<FineDocumentItem> autos, List<FineDocumentItem> drivers, FineDocumentItem customItem)
        {
            Drivers = drivers;
            CustomItem = customItem;
            Autos = autos;
        }

        /// <summary>
        /// True for a null container or when either list was passed as null; CustomItem is not
        /// checked, so a null custom item still counts as set.
        /// </summary>
        public static bool IsNullOrNotSet(FineDocumentContainer container)
        {
            return container == null || container.Autos == null || container.Drivers == null;
        }

        public List<FineDocumentItem> Autos { get; private set; }

        public List<FineDocumentItem> Drivers { get; private set; }

        public FineDocumentItem CustomItem { get; private set; }
    }
}
