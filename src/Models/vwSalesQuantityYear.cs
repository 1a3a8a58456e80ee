/*
 * Holds one sales quantity for one product in one year, filled by Entity Framework or set all at
 * once.
 */
namespace KendoUIMvcApplication1.Models
{
    using System.ComponentModel.DataAnnotations;

    public class vwSalesQuantityYear
    {
        /// <summary>
        /// Entity Framework needs this parameterless constructor to materialize rows.
        /// </summary>
        public vwSalesQuantityYear()
        {
        }

        public vwSalesQuantityYear(int newID, int newProductID, int newYears, int newQuantity)
        {
            this.ID = newID;
            this.ProductID = newProductID;
            this.Years = newYears;
            this.Quantity = newQuantity;
        }
        
        [Key]
        public int ID { get; set; }
        public int ProductID { get; set; }
        public int Years { get; set; }
        public int Quantity { get; set; }
    }
}
