using System;
using FENDEVEX.Formula.DataStorage;

namespace FENDEVEX.Formula.Models
{
    /// <summary>
    /// ModelNameChangedEventArgs
    /// </summary>
    public class ModelNameChangedEventArgs : EventArgs
    {
        #region Properties...

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        /// <value>
        /// The name of the category.
        /// </value>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the name of the old.
        /// </summary>
        /// <value>
        /// The name of the old.
        /// </value>
        public string OldName { get; set; }

        /// <summary>
        /// Gets or sets the name of the new.
        /// </summary>
        /// <value>
        /// The name of the new.
        /// </value>
        public string NewName { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelNameChangedEventArgs"/> class.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="oldName">The old.</param>
        /// <param name="newName">The new.</param>
        public ModelNameChangedEventArgs(string categoryName, string oldName, string newName)
        {
            CategoryName = categoryName;
            OldName = oldName;
            NewName = newName;
        }

        #endregion Constructors...
    }

    /// <summary>
    /// ModelAddedEventArgs
    /// </summary>
    public class ModelAddedEventArgs : EventArgs
    {
        #region Properties...

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        /// <value>
        /// The name of the category.
        /// </value>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelAddedEventArgs"/> class.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="name">The name.</param>
        public ModelAddedEventArgs(string categoryName, string name)
        {
            CategoryName = categoryName;
            Name = name;
        }

        #endregion Constructors...
    }

    /// <summary>
    /// ModelDeletedEventArgs
    /// </summary>
    public class ModelDeletedEventArgs : EventArgs
    {
        #region Properties...

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        /// <value>
        /// The name of the category.
        /// </value>
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelDeletedEventArgs"/> class.
        /// </summary>
        /// <param name="categoryName">Name of the category.</param>
        /// <param name="name">The name.</param>
        public ModelDeletedEventArgs(string categoryName, string name)
        {
            CategoryName = categoryName;
            Name = name;
        }

        #endregion Constructors...
    }

    /// <summary>
    /// ModelCategoryChangedEventArgs
    /// </summary>
    public class ModelCategoryChangedEventArgs : EventArgs
    {
        #region Properties...

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the Cate of the c.
        /// </summary>
        /// <value>
        /// The Cate of the c.
        /// </value>
        public string FromCategoryName { get; set; }

        /// <summary>
        /// Gets or sets the couple of the c.
        /// </summary>
        /// <value>
        /// The couple of the c.
        /// </value>
        public string ToCategoryName { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelCategoryChangedEventArgs"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="fromCategoryName">Name of the c.</param>
        /// <param name="toCategoryName">Name of the couple c.</param>
        public ModelCategoryChangedEventArgs(string name, string fromCategoryName, string toCategoryName)
        {
            Name = name;
            FromCategoryName = fromCategoryName;
            ToCategoryName = toCategoryName;
        }

        #endregion Constructors...
    }

    /// <summary>
    /// CategoryNameChangedEventArgs
    /// </summary>
    public class CategoryNameChangedEventArgs : EventArgs
    {
        #region Properties...

        /// <summary>
        /// Gets or sets the name of the old.
        /// </summary>
        /// <value>
        /// The name of the old.
        /// </value>
        public string OldName { get; set; }

        /// <summary>
        /// Gets or sets the name of the new.
        /// </summary>
        /// <value>
        /// The name of the new.
        /// </value>
        public string NewName { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryNameChangedEventArgs"/> class.
        /// </summary>
        /// <param name="oldName">The old name.</param>
        /// <param name="newName">The new name.</param>
        public CategoryNameChangedEventArgs(string oldName, string newName)
        {
            OldName = oldName;
            NewName = newName;
        }

        #endregion Constructors...
    }

    /// <summary>
    /// CategoryAddedEventArgs
    /// </summary>
    public class CategoryAddedEventArgs : EventArgs
    {
        #region Properties...

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }

        #endregion Properties...

        #region Constructors...

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryAddedEventArgs"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        public CategoryAddedEventArgs(string name)
        {
            Name = name;
        }

        #endregion Constructors...
    }
}
