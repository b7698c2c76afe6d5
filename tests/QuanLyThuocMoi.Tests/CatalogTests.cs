/*
 * Exercises the catalog services (product groups, products, units, prices, shelves, providers,
 * customers, doctors and usage instructions) through insert, read back, update, filtered queries
 * and delete. Each test makes its own rows and finds them again by the ID that Insert returned,
 * because the tests share one database and earlier rows stay in it. The delete steps fix how
 * deletion treats dependent rows. A plain DeleteQuery is expected to return 0 and keep the row
 * while certain children point at it, and DeleteQuery with a second argument of 1 is expected to
 * remove the row together with those children.
 */
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using Model;
using Service.Repository.Bussiness;
using Xunit;

namespace QuanLyThuocMoi.Tests
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel, so these tests do not write the
    /// database at the same time as other "Database" tests.
    /// </summary>
    [Collection("Database")]
    public class CatalogTests
    {
        /// <summary>
        /// Inserts a product with a fixed code and name under the given group and shelf, with the
        /// shelf defaulting to 0. The tests use the value Insert returns as the new product's ID.
        /// </summary>
        private static int NewProduct(int groupId, int positionId = 0)
        {
            return new A_PRODUCT_Service().Insert(new A_PRODUCT { CODE = "SP", PRODUCT_NAME = "Paracetamol", A_CATEGORY_PRODUCT_ID = groupId, A_POSITION_ID = positionId });
        }

        [Fact]
        public void ProductGroups()
        {
            var service = new A_CATEGORY_PRODUCT_Service();
            int id = service.Insert(new A_CATEGORY_PRODUCT { CATEGORY_CODE = "KS", CATEGORY_NAME = "Kháng sinh" });
            A_CATEGORY_PRODUCT group = service.GetById(id);
            group.NOTE = "Kê đơn";
            service.Update(group);
            Assert.Equal("Kê đơn", service.GetById(id).NOTE);
            // Select("ID = n") is DataTable filter syntax. The assertion needs exactly one row
            // with the new ID among the rows that QueryTable returns for this filter object and 1.
            Assert.Single(service.QueryTable(new A_CATEGORY_PRODUCT { ID = 1, CATEGORY_NAME = "Kháng sinh", NOTE = "Kê đơn" }, 1).Select("ID = " + id));
            Assert.Equal("Kê đơn", service.Table().Where(c => c.ID == id).Single().NOTE);

            int productId = NewProduct(id);
            // A product still points at the group, so a plain DeleteQuery is expected to report 0
            // and leave the group in place.
            Assert.Equal(0, service.DeleteQuery(id));
            Assert.NotNull(service.GetById(id));
            // With 1 as second argument, the delete is expected to report 1. The next check
            // expects the group's product to be gone with it.
            Assert.Equal(1, service.DeleteQuery(id, 1));
            Assert.Null(service.GetById(id));
            Assert.Null(new A_PRODUCT_Service().GetByIDQuery(productId));
        }

        [Fact]
        public void Products()
        {
            var service = new A_PRODUCT_Service();
            int groupId = new A_CATEGORY_PRODUCT_Service().Insert(new A_CATEGORY_PRODUCT { CATEGORY_NAME = "Giảm đau" });
            int unitId = new A_UNIT_Service().Insert(new A_UNIT { UNIT_NAME = "Viên" });
            int id = NewProduct(groupId);
            A_PRODUCT product = service.GetByIDQuery(id);
            product.DISCOUNT_PERCENT_DOCTOR = 2.5;
            // Update is expected to return the entity's ID, not a row count.
            Assert.Equal(id, service.Update(product));
            Assert.Equal(2.5, service.GetByIDQuery(id).DISCOUNT_PERCENT_DOCTOR);
            Assert.Single(service.QueryTable(new A_PRODUCT { ID = 1, A_CATEGORY_PRODUCT_ID = groupId }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(p => p.A_CATEGORY_PRODUCT_ID == groupId && p.DISCOUNT_PERCENT_DOCTOR > 2).ToList());

            int priceId = new A_PRICE_Service().Insert(new A_PRICE { A_PRODUCT_ID = id, A_UNIT_ID = unitId, PRICE_RETAIL = 1000 });
            new A_PRESCRIPTION_Service().Insert(new A_PRESCRIPTION { A_PRODUCT_ID = id, QUANITY = 1 });
            Assert.Single(service.GetForeignTable("A_PRODUCT", "A_PRICE", id).Rows);
            // The product now has a price and a prescription pointing at it, and Delete is
            // expected to refuse with 0.
            Assert.Equal(0, service.Delete(id));

            int importId = new B_IMPORT_Service().Insert(new B_IMPORT { A_PRODUCT_ID = id, QUANTITY = 10 });
            // A new service instance is used, and GetById is expected to fill the navigation
            // properties: prices with their unit, imports, exports and the group.
            A_PRODUCT loaded = new A_PRODUCT_Service().GetById(id);
            Assert.Equal("Viên", loaded.A_PRICE.Single().A_UNIT.UNIT_NAME);
            Assert.Equal(10, loaded.B_IMPORT.Single().QUANTITY);
            Assert.Empty(loaded.B_EXPORT);
            Assert.Equal("Giảm đau", loaded.A_CATEGORY_PRODUCT.CATEGORY_NAME);

            // The import row blocks a plain DeleteQuery. Once the import is deleted the same call
            // returns 1, and the checks after it expect the price and prescription to be gone as
            // well.
            Assert.Equal(0, service.DeleteQuery(id));
            new B_IMPORT_Service().DeleteQuery(importId);
            Assert.Equal(1, service.DeleteQuery(id));
            Assert.Null(service.GetByIDQuery(id));
            Assert.Null(new A_PRICE_Service().GetByIDQuery(priceId));
            Assert.Empty(service.GetForeignTable("A_PRODUCT", "A_PRESCRIPTION", id).Rows);
        }

        [Fact]
        public void Units()
        {
            var service = new A_UNIT_Service();
            int id = service.Insert(new A_UNIT { UNIT_NAME = "Hộp" });
            // This service's GetByIDQuery takes an empty A_UNIT instance along with the ID.
            A_UNIT unit = service.GetByIDQuery(new A_UNIT(), id);
            unit.UNIT_NAME = "Vỉ";
            service.Update(unit);
            Assert.Equal("Vỉ", service.GetByIDQuery(new A_UNIT(), id).UNIT_NAME);
            Assert.Single(service.QueryTable(new A_UNIT { ID = id, UNIT_NAME = "Vỉ" }, 1).Select("ID = " + id));

            new A_PRICE_Service().Insert(new A_PRICE { A_PRODUCT_ID = NewProduct(1), A_UNIT_ID = id });
            // The import refers to the unit only, with no product set.
            new B_IMPORT_Service().Insert(new B_IMPORT { A_UNIT_ID = id, QUANTITY = 4 });
            Assert.Single(service.GetForeignTable("A_UNIT", "A_PRICE", id).Rows);
            A_UNIT loaded = new A_UNIT_Service().GetById(id);
            Assert.Single(loaded.A_PRICE);
            Assert.Single(loaded.B_IMPORT);
            Assert.Empty(loaded.B_EXPORT);
            Assert.Single(service.Table().Where(u => u.UNIT_NAME == "Vỉ" && u.ID == id).ToList());
            // A price and an import point at the unit, so a plain DeleteQuery returns 0. Passing 1
            // next is expected to delete the unit and its price.
            Assert.Equal(0, service.DeleteQuery(id));
            Assert.Equal(1, service.DeleteQuery(id, 1));
            Assert.Empty(service.GetForeignTable("A_UNIT", "A_PRICE", id).Rows);

            // A unit that another table's foreign key holds: the delete fails as a whole and keeps its prices.
            int usedId = service.Insert(new A_UNIT { UNIT_NAME = "Lọ" });
            new A_PRICE_Service().Insert(new A_PRICE { A_PRODUCT_ID = NewProduct(1), A_UNIT_ID = usedId });
            // A_UNIT_USE is made through a raw SqlClient connection, with a REFERENCES clause to
            // A_UNIT. CREATE TABLE has no existence check, so this step needs a database that does
            // not yet have that table.
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
            using (var command = new SqlCommand("CREATE TABLE A_UNIT_USE (ID int PRIMARY KEY, A_UNIT_ID int REFERENCES A_UNIT (ID)); INSERT INTO A_UNIT_USE VALUES (1, " + usedId + ")", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            // The delete with 1 is expected to surface the foreign-key failure as a SqlException.
            Assert.Throws<SqlException>(() => service.DeleteQuery(usedId, 1));
            Assert.Single(service.GetForeignTable("A_UNIT", "A_PRICE", usedId).Rows);
        }

        [Fact]
        public void Prices()
        {
            var service = new A_PRICE_Service();
            int productId = NewProduct(1);
            int id = service.Insert(new A_PRICE { A_PRODUCT_ID = productId, A_UNIT_ID = 1, PRICE_INPUT = 800, PRICE_RETAIL = 1000, IS_ROOT = 1 });
            A_PRICE price = service.GetByIDQuery(id);
            price.PRICE_RETAIL = 1200;
            service.Update(price);
            Assert.Equal(1200, service.GetByIDQuery(id).PRICE_RETAIL);
            Assert.Single(service.QueryTable(new A_PRICE { ID = id, A_PRODUCT_ID = productId }, 1).Rows);
            Assert.Single(service.GetForeignTable("A_PRODUCT", "A_PRICE", productId).Rows);
            int unitId = new A_UNIT_Service().Insert(new A_UNIT { UNIT_NAME = "Tuýp" });
            // Moving the price to another unit through Update must show up when a fresh service
            // reloads the price with GetById and follows A_UNIT.
            price.A_UNIT_ID = unitId;
            service.Update(price);
            Assert.Equal("Tuýp", new A_PRICE_Service().GetById(id).A_UNIT.UNIT_NAME);
            Assert.Single(service.Table().Where(p => p.A_PRODUCT_ID == productId).ToList());
            // Delete by ID on a price with no children is expected to report one deleted row.
            Assert.Equal(1, service.Delete(id));
            Assert.Null(service.GetByIDQuery(id));
        }

        [Fact]
        public void ShelfPositions()
        {
            var service = new A_POSITION_Service();
            int id = service.Insert(new A_POSITION { POSITION_NAME = "Kệ A" });
            A_POSITION position = service.GetById(id);
            position.NOTE = "Tầng 1";
            service.Update(position);
            Assert.Equal("Tầng 1", service.GetById(id).NOTE);
            Assert.Single(service.QueryTable(new A_POSITION { ID = id, POSITION_NAME = "Kệ A" }, 1).Select("ID = " + id));

            // The product sits on the new shelf, so the shelf cannot be deleted until the product
            // is removed, which takes it from 0 to 1.
            int productId = NewProduct(1, id);
            Assert.Equal(0, service.DeleteQuery(id));
            new A_PRODUCT_Service().DeleteQuery(productId);
            Assert.Equal(1, service.DeleteQuery(id));
            Assert.Null(service.GetById(id));

            int otherId = service.Insert(new A_POSITION { POSITION_NAME = "Kệ B" });
            // Table() is queried with LINQ, and the entity it yields is passed straight to
            // Delete(entity).
            A_POSITION shelf = service.Table().Where(p => p.POSITION_NAME == "Kệ B" && p.ID == otherId).Single();
            service.Delete(shelf);
            Assert.Null(service.GetById(otherId));
        }

        [Fact]
        public void Providers()
        {
            var service = new A_PROVIDER_Service();
            int id = service.Insert(new A_PROVIDER { PROVIDER_NAME = "Dược Hậu Giang", PHONE = "0292" });
            A_PROVIDER provider = service.GetByIDQuery(id);
            provider.ADDRESS = "Cần Thơ";
            Assert.Equal(id, service.Update(provider));
            Assert.Equal("Cần Thơ", service.GetByIDQuery(id).ADDRESS);
            // The filter holds only "Thơ", part of "Cần Thơ". The test therefore expects
            // QueryTable to match this text field on part of its value.
            Assert.Single(service.QueryTable(new A_PROVIDER { ID = id, ADDRESS = "Thơ" }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(x => x.ID == id).ToList());

            int childId = new B_IMPORT_MANAGE_Service().Insert(new B_IMPORT_MANAGE { A_PROVIDER_ID = id });
            // GetById is expected to load the provider's B_IMPORT_MANAGE rows, here just the one
            // child.
            Assert.Equal(childId, new A_PROVIDER_Service().GetById(id).B_IMPORT_MANAGE.Single().ID);
            new B_IMPORT_MANAGE_Service().Delete(new B_IMPORT_MANAGE_Service().GetById(childId));
            // The provider is reloaded in a new service after its child is deleted. The entity
            // handed to Delete is then read with no B_IMPORT_MANAGE rows.
            var emptied = new A_PROVIDER_Service();
            emptied.Delete(emptied.GetById(id));
            Assert.Null(service.GetByIDQuery(id));
        }

        [Fact]
        public void Customers()
        {
            var service = new A_CUSTOMER_Service();
            int id = service.Insert(new A_CUSTOMER { CUSTOMER_NAME = "Nguyễn Văn A", SEX = 1 });
            A_CUSTOMER customer = service.GetByIDQuery(id);
            customer.PHONE = "0901";
            Assert.Equal(id, service.Update(customer));
            Assert.Equal("0901", service.GetByIDQuery(id).PHONE);
            // "Văn A" is only part of the stored name, so a partial match on CUSTOMER_NAME is
            // expected here too.
            Assert.Single(service.QueryTable(new A_CUSTOMER { ID = id, CUSTOMER_NAME = "Văn A" }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(x => x.ID == id).ToList());

            int childId = new B_EXPORT_MANAGE_Service().Insert(new B_EXPORT_MANAGE { A_CUSTOMER_ID = id });
            // Customers and doctors both own B_EXPORT_MANAGE rows, through A_CUSTOMER_ID and
            // A_DOCTOR_ID respectively. Each test removes the child before deleting the parent.
            Assert.Equal(childId, new A_CUSTOMER_Service().GetById(id).B_EXPORT_MANAGE.Single().ID);
            new B_EXPORT_MANAGE_Service().Delete(new B_EXPORT_MANAGE_Service().GetById(childId));
            var emptied = new A_CUSTOMER_Service();
            emptied.Delete(emptied.GetById(id));
            Assert.Null(service.GetByIDQuery(id));
        }

        [Fact]
        public void Doctors()
        {
            var service = new A_DOCTOR_Service();
            int id = service.Insert(new A_DOCTOR { DOCTOR_NAME = "BS Trần B" });
            A_DOCTOR doctor = service.GetByIDQuery(id);
            doctor.TEN_KHOA = "Nhi";
            Assert.Equal(id, service.Update(doctor));
            Assert.Equal("Nhi", service.GetByIDQuery(id).TEN_KHOA);
            Assert.Single(service.QueryTable(new A_DOCTOR { ID = id, TEN_KHOA = "Nhi" }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(x => x.ID == id).ToList());

            int childId = new B_EXPORT_MANAGE_Service().Insert(new B_EXPORT_MANAGE { A_DOCTOR_ID = id });
            Assert.Equal(childId, new A_DOCTOR_Service().GetById(id).B_EXPORT_MANAGE.Single().ID);
            new B_EXPORT_MANAGE_Service().Delete(new B_EXPORT_MANAGE_Service().GetById(childId));
            var emptied = new A_DOCTOR_Service();
            emptied.Delete(emptied.GetById(id));
            Assert.Null(service.GetByIDQuery(id));
        }

        [Fact]
        public void UsageInstructions()
        {
            var service = new A_INSTRUCTION_Service();
            int id = service.Insert(new A_INSTRUCTION { NOTE_INSTRUCTION = "Uống sau ăn" });
            A_INSTRUCTION instruction = service.GetByIDQuery(id);
            instruction.NOTE_INSTRUCTION = "Uống trước ăn";
            service.Update(instruction);
            Assert.Equal("Uống trước ăn", service.GetByIDQuery(id).NOTE_INSTRUCTION);
            // "trước" is a part of the updated note, and both QueryTable and the LINQ Contains
            // filter are expected to find the row by it.
            Assert.Single(service.QueryTable(new A_INSTRUCTION { ID = id, NOTE_INSTRUCTION = "trước" }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(i => i.NOTE_INSTRUCTION.Contains("trước") && i.ID == id).ToList());
            // An instruction with nothing pointing at it is expected to be removed by a plain
            // DeleteQuery.
            Assert.Equal(1, service.DeleteQuery(id));
            Assert.Null(service.GetByIDQuery(id));
        }
    }
}
