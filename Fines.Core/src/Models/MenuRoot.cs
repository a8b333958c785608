/*
 * Ordered list of MenuSection entries with no members of its own.
 */
using System.Collections.Generic;

namespace Fines.Core.Models
{
    public class MenuRoot : List<MenuSection>
    {
    }
}
