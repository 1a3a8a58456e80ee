namespace KendoUIMvcApplication1.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    using System.Data.Entity;
    using KendoUIMvcApplication1.Models;

    public class ChartController : Controller
    {
        NorthWindContext dbContext = new NorthWindContext();

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Chart()
        {
            return View();
        }

        // section 1: service for listing products

        public ActionResult ProductListData()
        {
            // Only ID and name are projected, so the Category navigation and its Picture bytes are
            // never sent.
            var products = from x in dbContext.Products
                           select new
                           {
                               ProductID = x.ProductID,
                               ProductName = x.ProductName
                           };

            // Json refuses GET requests unless AllowGet is passed. The query runs while the result
            // is serialized, so dbContext must still be open then.
            return Json(products, JsonRequestBehavior.AllowGet);
        }

        // section 2: service for display the chart

        public ActionResult GetSalesPerQuantityYear(int? productID)
        {
            // A missing productID falls back to 1, so the chart shows the first product. The
            // filter runs over the fixed list in memory, not the database. An ID with no rows
            // returns an empty JSON array.
            IEnumerable<vwSalesQuantityYear> yearsQuantity = GetAll().Where( x => x.ProductID == (productID ?? 1));

            return Json(yearsQuantity, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// returns array of sales. the array added by hard code.
        /// </summary>
        /// <returns>IEnumerable of vwSalesQuantityYear</returns>
        private IEnumerable<vwSalesQuantityYear> GetAll()
        {
            // Products 1 to 3 each get four years. For example, product 2 gives 25, 35, 45 and 60
            // for 1996 to 1999.
            return new List<vwSalesQuantityYear>
            {
                new vwSalesQuantityYear(1, 1, 1996, 30), // the first number (1) is the id of the row
                                                        // the second number is the foreign key of product id which is 1
                                                        // third is the year
                                                        // fourth is the quantity
                new vwSalesQuantityYear(2, 1, 1997, 40),
                new vwSalesQuantityYear(3, 1, 1998, 35),
                new vwSalesQuantityYear(4, 1, 1999, 55),
                new vwSalesQuantityYear(5, 2, 1996, 25),
                new vwSalesQuantityYear(6, 2, 1997, 35),
                new vwSalesQuantityYear(7, 2, 1998, 45),
                new vwSalesQuantityYear(8, 2, 1999, 60),
                new vwSalesQuantityYear(9, 3, 1996, 30),
                new vwSalesQuantityYear(10, 3, 1997, 40),
                new vwSalesQuantityYear(11, 3, 1998, 50),
                new vwSalesQuantityYear(12, 3, 1999, 50)
            };
        }
    }
}
