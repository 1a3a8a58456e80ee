/*
 * Checks ChartController's JSON actions against the rows the database holds. ProductListData
 * should return products as ID and name pairs, and GetSalesPerQuantityYear should return the sales
 * rows for one product. Each result is cast to JsonResult and its Data is serialised with
 * JavaScriptSerializer, so the expected strings compare exact JSON, property order included.
 */
namespace KendoUIMvcApplication1.Tests
{
    using System.Web.Mvc;
    using System.Web.Script.Serialization;
    using KendoUIMvcApplication1.Controllers;
    using Xunit;

    public class ChartControllerTests
    {
        // Serialises the result as MVC's JsonResult does.
        private static string Serialize(ActionResult result)
        {
            return new JavaScriptSerializer().Serialize(((JsonResult)result).Data);
        }

        [Fact]
        public void ProductListDataReturnsTheDatabaseProducts()
        {
            Assert.Equal(
                "[{\"ProductID\":1,\"ProductName\":\"Chai\"},{\"ProductID\":2,\"ProductName\":\"Chang\"},{\"ProductID\":3,\"ProductName\":\"Aniseed Syrup\"},"
                + "{\"ProductID\":4,\"ProductName\":\"Chef Anton\\u0027s Cajun Seasoning\"},{\"ProductID\":5,\"ProductName\":\"Chef Anton\\u0027s Gumbo Mix\"}]",
                Serialize(new ChartController().ProductListData()));
        }

        /// <summary>
        /// A null productID is expected to give product 1's four rows, and an unknown ID such as 99
        /// an empty array.
        /// </summary>
        [Theory]
        [InlineData(2, "[{\"ID\":5,\"ProductID\":2,\"Years\":1996,\"Quantity\":25},{\"ID\":6,\"ProductID\":2,\"Years\":1997,\"Quantity\":35},{\"ID\":7,\"ProductID\":2,\"Years\":1998,\"Quantity\":45},{\"ID\":8,\"ProductID\":2,\"Years\":1999,\"Quantity\":60}]")]
        [InlineData(null, "[{\"ID\":1,\"ProductID\":1,\"Years\":1996,\"Quantity\":30},{\"ID\":2,\"ProductID\":1,\"Years\":1997,\"Quantity\":40},{\"ID\":3,\"ProductID\":1,\"Years\":1998,\"Quantity\":35},{\"ID\":4,\"ProductID\":1,\"Years\":1999,\"Quantity\":55}]")]
        [InlineData(99, "[]")]
        public void GetSalesPerQuantityYearFiltersTheSalesByProduct(int? productID, string expected)
        {
            Assert.Equal(expected, Serialize(new ChartController().GetSalesPerQuantityYear(productID)));
        }
    }
}
