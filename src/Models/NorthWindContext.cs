/*
 * Code-first Entity Framework model: Product and Category are linked one-to-many through
 * CategoryID, and NorthWindContext exposes them, plus sales-per-year rows, as queryable DbSets.
 */
namespace KendoUIMvcApplication1.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;

    #region Products Table
    public class Product
    {
        public int ProductID { get; set; }
        public string ProductName { get; set; }
        public string QuantityPerUnit { get; set; }
        /// <summary>
        /// Nullable value types let these columns hold null.
        /// </summary>
        public decimal? UnitPrice { get; set; }
        public short? UnitsInStock { get; set; }
        public short? UnitsOnOrder { get; set; }
        public short? ReorderLevel { get; set; }
        public bool Discontinued { get; set; }
        public int CategoryID { get; set; }
        /// <summary>
        /// Virtual, so Entity Framework can lazy-load the related category; CategoryID acts as its
        /// foreign key by naming convention.
        /// </summary>
        public virtual Category Category { get; set; }
    }
    #endregion

    #region Categories Table
    public class Category
    {
        public int CategoryID { get; set; }
        public string CategoryName { get; set; }
        public string Description { get; set; }
        public byte[] Picture { get; set; }

        public virtual ICollection<Product> Products { get; set; }
    }
    #endregion

    public class NorthWindContext : DbContext
    {
        public DbSet<Product> Products { get; set; }
        public DbSet<Category> Categories { get; set; }
        /// <summary>
        /// The row key comes from the [Key] attribute on ID.
        /// </summary>
        public DbSet<vwSalesQuantityYear> vwSalesQuantityYear { get; set; }
    }
}
