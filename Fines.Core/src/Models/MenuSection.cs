/*
 * List of MenuItem entries that also carries a section title fixed at construction.
 */
using System.Collections.Generic;

namespace Fines.Core.Models
{
    public class MenuSection : List<MenuItem>
    {
        public MenuSection(string title)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }
}
