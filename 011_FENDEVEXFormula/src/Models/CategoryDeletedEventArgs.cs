/*
 * Carries the name of a deleted category to OnCategoryDeleted subscribers, as raised by
 * HandleCategoryDeleted.
 */
using System;

namespace FENDEVEX.Formula.Models
{
    public class CategoryDeletedEventArgs : EventArgs
    {
        public CategoryDeletedEventArgs(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
