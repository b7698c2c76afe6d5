/*
 * Ids returned by the Insert calls become foreign keys of later records, so the steps must run in
 * this order. The group and the unit come before the product. The product and the unit come before
 * the price and the received line. The receipt comes before its line, and the received line comes
 * before the sale line that refers to it. The last steps only read back what was written, so they
 * depend on every earlier insert having succeeded.
 */
using System;
using System.Data;
using System.Linq;
using Model;
using Service.Repository.Bussiness;

namespace Example
{
    // The data layer as a pharmacy's program uses it: a product group, a unit, a product and its price,
    // stock received, a sale, a search, and a delete that the group's products refuse.
    public static class Program
    {
        public static void Main()
        {
            var groups = new A_CATEGORY_PRODUCT_Service();
            int groupId = groups.Insert(new A_CATEGORY_PRODUCT { CATEGORY_CODE = "GD", CATEGORY_NAME = "Giảm đau, hạ sốt" });
            Console.WriteLine("Product group " + groupId + ": " + groups.GetById(groupId).CATEGORY_NAME);

            var units = new A_UNIT_Service();
            int unitId = units.Insert(new A_UNIT { UNIT_NAME = "Hộp" });
            Console.WriteLine("Unit " + unitId + ": " + units.GetByIDQuery(new A_UNIT(), unitId).UNIT_NAME);

            var products = new A_PRODUCT_Service();
            int productId = products.Insert(new A_PRODUCT { CODE = "PARA500", PRODUCT_NAME = "Paracetamol 500mg", A_CATEGORY_PRODUCT_ID = groupId, INVENTORY_MIN = 10 });
            int priceId = new A_PRICE_Service().Insert(new A_PRICE { A_PRODUCT_ID = productId, A_UNIT_ID = unitId, PRICE_INPUT = 20000, PRICE_RETAIL = 25000, IS_ROOT = 1 });
            Console.WriteLine("Product " + productId + ": " + products.GetByIDQuery(productId).PRODUCT_NAME + ", price " + priceId);

            var receipts = new B_IMPORT_MANAGE_Service();
            int receiptId = receipts.Insert(new B_IMPORT_MANAGE { VOTE_NUMBER = "PN0001", IMPORT_DATE = DateTime.Now, TOTAL_PRICE = 2000000 });
            // receivedId is kept because the sale line below points back to this received line
            // through B_IMPORT_ID.
            int receivedId = new B_IMPORT_Service().Insert(new B_IMPORT { B_IMPORT_MANAGE_ID = receiptId, A_PRODUCT_ID = productId, A_UNIT_ID = unitId, QUANTITY = 100, PRICE = 20000, NUMBER_BATCH = "L2612", EXPIRY_DATE = new DateTime(2028, 12, 31) });
            Console.WriteLine("Received " + receipts.GetById(receiptId).VOTE_NUMBER + ": 100 Hộp, batch L2612 (line " + receivedId + ")");

            var sales = new B_EXPORT_MANAGE_Service();
            int saleId = sales.Insert(new B_EXPORT_MANAGE { VOTE_NUMBER = "HD0001", EXPORT_DATE = DateTime.Now, TOTAL_PRICE = 75000, CUSTOMER_PAY = 75000 });
            new B_EXPORT_Service().Insert(new B_EXPORT { B_EXPORT_MANAGE_ID = saleId, B_IMPORT_ID = receivedId, A_PRODUCT_ID = productId, A_UNIT_ID = unitId, QUANTITY = 3, PRICE = 25000 });
            DataTable sold = sales.GetForeignTable("B_EXPORT_MANAGE", "B_EXPORT", saleId);
            // Rows[0] throws when the table is empty, so this line relies on the single B_EXPORT
            // row inserted just above.
            Console.WriteLine("Sold " + sales.GetById(saleId).VOTE_NUMBER + ": " + sold.Rows[0]["QUANTITY"] + " Hộp at " + sold.Rows[0]["PRICE"]);

            A_PRODUCT product = new A_PRODUCT_Service().GetById(productId);
            // Stock is derived from the product's navigation collections: received minus sold, so
            // the 100 received and 3 sold above give 97. Single() throws unless the product has
            // exactly one price row.
            Console.WriteLine("Stock of " + product.PRODUCT_NAME + " (" + product.A_CATEGORY_PRODUCT.CATEGORY_NAME + "): "
                + (product.B_IMPORT.Sum(i => i.QUANTITY) - product.B_EXPORT.Sum(e => e.QUANTITY)) + " " + product.A_PRICE.Single().A_UNIT.UNIT_NAME);

            DataTable found = products.QueryTable(new A_PRODUCT { ID = 1, PRODUCT_NAME = "paracetamol" }, 1);
            // found.Rows[0] throws if the search returned no rows, so this relies on the product
            // inserted above being found.
            Console.WriteLine("Search 'paracetamol': " + found.Rows.Count + " product(s), first " + found.Rows[0]["CODE"]);

            int deleted = groups.DeleteQuery(groupId);
            // Only a result of exactly 1 is reported as deleted; any other count, 0 included, is
            // printed as a refusal.
            Console.WriteLine("Delete product group " + groupId + ": " + (deleted == 1 ? "deleted" : "refused, products use it"));
        }
    }
}
