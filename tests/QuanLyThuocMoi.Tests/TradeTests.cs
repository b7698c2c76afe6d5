/*
 * Tests the parent and child services of prescriptions, stock receipts, sales, debts and purchase
 * plans against the shared database. Most tests write a parent row, attach child rows, edit them,
 * read them back and finally delete children before parents. GetForeignTable(parent table, child
 * table, parent id) counts the child rows under a parent, and a DeleteQuery result of 0 shows a
 * delete refused while a child row still references the row. CreateProcedure adds stored
 * procedures over a plain SqlConnection so CallStoreProcedure has something to run.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Model;
using Service.Repository.Bussiness;
using Xunit;

namespace QuanLyThuocMoi.Tests
{
    [Collection("Database")]
    public class TradeTests
    {
        private static readonly string ConnectionString = ConfigurationManager.AppSettings["ConnectionString"];

        /// <summary>
        /// Runs one SQL statement on its own connection, opened and disposed per call; a CREATE
        /// PROCEDURE fails if that procedure already exists in the database.
        /// </summary>
        private static void CreateProcedure(string sql)
        {
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void Prescriptions()
        {
            var headers = new A_PRESCRIPTION_MANAGE_Service();
            var lines = new A_PRESCRIPTION_Service();
            int id = headers.Insert(new A_PRESCRIPTION_MANAGE { PRESCRIPTION = "Cảm cúm", TOTAL_PRICE = 50000 });
            // The line points at its header through A_PRESCRIPTION_MANAGE_ID, which ties it to the
            // header's deletion below.
            int lineId = lines.Insert(new A_PRESCRIPTION { A_PRESCRIPTION_MANAGE_ID = id, A_PRODUCT_ID = 1, QUANITY = 2 });
            A_PRESCRIPTION line = lines.GetById(lineId);
            line.QUANITY = 3;
            lines.Update(line);
            Assert.Equal(3, lines.GetById(lineId).QUANITY);
            A_PRESCRIPTION_MANAGE header = headers.GetById(id);
            header.NOTE = "Ngày 2 lần";
            headers.Update(header);
            Assert.Equal("Ngày 2 lần", headers.GetById(id).NOTE);
            // "cúm" is only part of the stored PRESCRIPTION text, so the match relies on mode 1
            // searching text by substring.
            Assert.Single(headers.QueryTable(new A_PRESCRIPTION_MANAGE { ID = id, PRESCRIPTION = "cúm" }, 1).Select("ID = " + id));
            // GetForeignTable is given the parent table, the child table and the parent's id, and
            // should return the single line inserted above.
            Assert.Single(headers.GetForeignTable("A_PRESCRIPTION_MANAGE", "A_PRESCRIPTION", id).Rows);

            // With the line still pointing at it, the header's DeleteQuery removes nothing and
            // returns 0; deleting the line first lets the same call return 1.
            Assert.Equal(0, headers.DeleteQuery(id));
            Assert.Equal(1, lines.DeleteQuery(lineId));
            Assert.Equal(1, headers.DeleteQuery(id));
            Assert.Null(headers.GetById(id));

            // The second header and line are removed through Delete with entities found by LINQ,
            // the other path besides DeleteQuery by id.
            int otherId = headers.Insert(new A_PRESCRIPTION_MANAGE { PRESCRIPTION = "Ho" });
            int otherLineId = lines.Insert(new A_PRESCRIPTION { A_PRESCRIPTION_MANAGE_ID = otherId, QUANITY = 1 });
            // Single needs exactly one line for this header, the one just inserted.
            lines.Delete(lines.Table().Single(l => l.A_PRESCRIPTION_MANAGE_ID == otherId));
            headers.Delete(headers.Table().Where(h => h.PRESCRIPTION == "Ho" && h.ID == otherId).Single());
            Assert.Null(lines.GetById(otherLineId));
            Assert.Null(headers.GetById(otherId));
        }

        [Fact]
        public void StockReceived()
        {
            var receipts = new B_IMPORT_MANAGE_Service();
            var lines = new B_IMPORT_Service();
            int id = receipts.Insert(new B_IMPORT_MANAGE { VOTE_NUMBER = "PN001", A_PROVIDER_ID = 1, TOTAL_PRICE = 100000 });
            B_IMPORT_MANAGE receipt = receipts.GetById(id);
            receipt.NOTE = "Đủ hàng";
            receipts.Update(receipt);
            Assert.Equal("Đủ hàng", receipts.GetById(id).NOTE);
            // Mode 1 search by VOTE_NUMBER, narrowed by the Select to this receipt's id.
            Assert.Single(receipts.QueryTable(new B_IMPORT_MANAGE { ID = id, VOTE_NUMBER = "PN001" }, 1).Select("ID = " + id));

            int lineId = lines.Insert(new B_IMPORT { B_IMPORT_MANAGE_ID = id, A_PRODUCT_ID = 7, QUANTITY = 100, NUMBER_BATCH = "L01" });
            B_IMPORT line = lines.GetById(lineId);
            line.QUANTITY = 120;
            lines.Update(line);
            Assert.Equal(120, lines.GetById(lineId).QUANTITY);
            // This export row references the import line through B_IMPORT_ID, so the line's
            // DeleteQuery returns 0 until the export row is removed.
            int exportId = new B_EXPORT_Service().Insert(new B_EXPORT { B_IMPORT_ID = lineId, QUANTITY = 5 });
            Assert.Equal(0, lines.DeleteQuery(lineId));
            new B_EXPORT_Service().DeleteQuery(exportId);
            Assert.Equal(1, lines.DeleteQuery(lineId));
            Assert.Null(lines.GetById(lineId));

            // The procedure sums QUANTITY over one receipt's lines; the earlier 120-unit line is
            // already deleted, so the sum is just the 30 inserted next.
            CreateProcedure("CREATE PROCEDURE STOCK_OF_RECEIPT @receiptId int AS SELECT SUM(QUANTITY) AS TOTAL FROM B_IMPORT WHERE B_IMPORT_MANAGE_ID = @receiptId");
            lines.Insert(new B_IMPORT { B_IMPORT_MANAGE_ID = id, QUANTITY = 30 });
            DataSet stock = lines.CallStoreProcedure("STOCK_OF_RECEIPT", new object[] { new SqlParameter("@receiptId", id) }, ConnectionString);
            Assert.Equal(30, stock.Tables[0].Rows[0]["TOTAL"]);

            // Single finds the one remaining line of this receipt, the 30-unit one, and removes it
            // before the receipt itself.
            lines.Delete(lines.Table().Single(l => l.B_IMPORT_MANAGE_ID == id));
            receipts.Delete(receipts.Table().Where(r => r.VOTE_NUMBER == "PN001" && r.ID == id).Single());
            Assert.Null(receipts.GetById(id));
        }

        [Fact]
        public void SalesAndServicesSold()
        {
            var sales = new B_EXPORT_MANAGE_Service();
            int id = sales.Insert(new B_EXPORT_MANAGE { VOTE_NUMBER = "HD001", A_CUSTOMER_ID = 1, TOTAL_PRICE = 30000 });
            B_EXPORT_MANAGE sale = sales.GetById(id);
            sale.CUSTOMER_PAY = 30000;
            sales.Update(sale);
            Assert.Equal(30000, sales.GetById(id).CUSTOMER_PAY);
            Assert.Single(sales.QueryTable(new B_EXPORT_MANAGE { ID = id, VOTE_NUMBER = "HD001" }, 1).Select("ID = " + id));

            // One product line and one service line are attached to the same sale, but they sit in
            // different tables.
            int lineId = new B_EXPORT_Service().Insert(new B_EXPORT { B_EXPORT_MANAGE_ID = id, A_PRODUCT_ID = 1, QUANTITY = 3, PRICE = 10000 });
            int serviceId = new B_EXPORT_SERVICE_Service().Insert(new B_EXPORT_SERVICE { B_EXPORT_MANAGE_ID = id, QUANTITY = 1, PRICE = 5000 });
            // Only B_EXPORT is counted, so the service line does not add to this single row.
            Assert.Single(sales.GetForeignTable("B_EXPORT_MANAGE", "B_EXPORT", id).Rows);
            // An import line with no receipt id set gives the export line a batch to point at.
            int importId = new B_IMPORT_Service().Insert(new B_IMPORT { NUMBER_BATCH = "L09", QUANTITY = 9 });
            var exportLines = new B_EXPORT_Service();
            B_EXPORT exportLine = exportLines.GetById(lineId);
            exportLine.B_IMPORT_ID = importId;
            exportLines.Update(exportLine);
            // Read through a new service instance, the export line's B_IMPORT navigation must
            // carry the new batch, showing the changed B_IMPORT_ID was stored.
            Assert.Equal("L09", new B_EXPORT_Service().GetById(lineId).B_IMPORT.NUMBER_BATCH);
            Assert.Equal(5000, new B_EXPORT_SERVICE_Service().GetById(serviceId).PRICE);
            Assert.Single(new B_EXPORT_SERVICE_Service().QueryTable(new B_EXPORT_SERVICE { ID = serviceId, B_EXPORT_MANAGE_ID = id }, 1).Rows);
            Assert.Equal(1, new B_EXPORT_SERVICE_Service().DeleteQuery(serviceId));
            Assert.Equal(1, new B_EXPORT_Service().DeleteQuery(lineId));
            // After both lines are deleted by id, the sale has no B_EXPORT children left.
            Assert.Empty(sales.GetForeignTable("B_EXPORT_MANAGE", "B_EXPORT", id).Rows);

            int otherLineId = exportLines.Insert(new B_EXPORT { B_EXPORT_MANAGE_ID = id, QUANTITY = 1 });
            int otherServiceId = new B_EXPORT_SERVICE_Service().Insert(new B_EXPORT_SERVICE { B_EXPORT_MANAGE_ID = id });
            var remaining = new B_EXPORT_Service();
            // The second product and service lines go through Delete with entities before the sale
            // itself, keeping children before parent.
            remaining.Delete(remaining.GetById(otherLineId));
            var services = new B_EXPORT_SERVICE_Service();
            services.Delete(services.Table().Single(x => x.ID == otherServiceId));
            sales.Delete(sales.Table().Where(x => x.VOTE_NUMBER == "HD001" && x.ID == id).Single());
            Assert.Null(sales.GetById(id));
            // Searching service lines by the deleted sale's id must return nothing.
            Assert.Empty(services.QueryTable(new B_EXPORT_SERVICE { ID = 1, B_EXPORT_MANAGE_ID = id }, 1).Rows);
        }

        [Fact]
        public void Debts()
        {
            var managers = new B_DEBT_MANAGER_Service();
            // 3000000000 exceeds the Int32 maximum of 2147483647, so TOTAL_PRICE has to carry a
            // 64-bit value through the insert and both lookups.
            int managerId = managers.Insert(new B_DEBT_MANAGER { VOTE_NUMBER = "CN001", TOTAL_PRICE = 3000000000L });
            B_DEBT_MANAGER manager = managers.GetByIDQuery(managerId);
            Assert.Equal(3000000000L, manager.TOTAL_PRICE);
            manager.NOTE = "Trả góp";
            managers.Update(manager);
            Assert.Equal("Trả góp", managers.GetByIDQuery(managerId).NOTE);

            // The debt shares VOTE_NUMBER with the manager, but no id field ties it to the
            // manager.
            int debtId = new B_DEBT_Service().Insert(new B_DEBT { PRICE = 500000, VOTE_NUMBER = "CN001" });
            var details = new B_DEBT_DETAIL_Service();
            int detailId = details.Insert(new B_DEBT_DETAIL { B_DEBT_ID = debtId, PRICE = 200000 });
            // Called on the manager service yet asked about B_DEBT and B_DEBT_DETAIL, so
            // GetForeignTable is not bound to its service's own table; the one detail inserted
            // above is expected.
            Assert.Single(managers.GetForeignTable("B_DEBT", "B_DEBT_DETAIL", debtId).Rows);
            // GetById on a new instance must return the same 64-bit total as GetByIDQuery did.
            Assert.Equal(3000000000L, new B_DEBT_MANAGER_Service().GetById(managerId).TOTAL_PRICE);
            Assert.Equal(200000, new B_DEBT_DETAIL_Service().GetById(detailId).PRICE);
            Assert.Single(details.Table().Where(d => d.B_DEBT_ID == debtId).ToList());
            Assert.Single(details.QueryTable(new B_DEBT_DETAIL { ID = detailId, B_DEBT_ID = debtId }, 1).Rows);
            // Delete by id returns the rows removed, one detail here.
            Assert.Equal(1, details.Delete(detailId));
            // Deleting the manager removes one row; the debt stays and is reused below.
            Assert.Equal(1, managers.Delete(managerId));
            Assert.Null(managers.GetByIDQuery(managerId));

            var debts = new B_DEBT_Service();
            int otherDetailId = details.Insert(new B_DEBT_DETAIL { B_DEBT_ID = debtId });
            var otherDetails = new B_DEBT_DETAIL_Service();
            // The remaining detail is deleted before its debt, keeping children before parent.
            otherDetails.Delete(otherDetails.GetById(otherDetailId));
            debts.Delete(debts.GetById(debtId));
            // Once the debt is deleted, a mode-1 search of debts by VOTE_NUMBER must find nothing.
            Assert.Empty(debts.QueryTable(new B_DEBT { ID = 1, VOTE_NUMBER = "CN001" }, 1).Rows);
        }

        [Fact]
        public void PurchasePlans()
        {
            var plans = new B_MANAGE_PLAN_PRODUCT_Service();
            var lines = new B_PLAN_PRODUCT_Service();
            int id = plans.Insert(new B_MANAGE_PLAN_PRODUCT { CONTENT_PLAN = "Nhập tháng 12" });
            B_MANAGE_PLAN_PRODUCT plan = plans.GetById(id);
            plan.CONTENT_PLAN = "Nhập tháng 1";
            plans.Update(plan);
            Assert.Equal("Nhập tháng 1", plans.GetById(id).CONTENT_PLAN);

            int lineId = lines.Insert(new B_PLAN_PRODUCT { B_MANAGE_PLAN_PRODUCT_ID = id, A_PRODUCT_ID = 1, QUANTITY = 50 });
            // One line is attached so far, so the plan's child table holds one row.
            Assert.Single(plans.GetForeignTable("B_MANAGE_PLAN_PRODUCT", "B_PLAN_PRODUCT", id).Rows);
            Assert.Single(lines.QueryTable(new B_PLAN_PRODUCT { ID = lineId, B_MANAGE_PLAN_PRODUCT_ID = id }, 1).Rows);
            // Read through a new service instance, so the quantity comes from a separate GetById
            // call.
            Assert.Equal(50, new B_PLAN_PRODUCT_Service().GetById(lineId).QUANTITY);
            Assert.Equal(1, lines.DeleteQuery(lineId));
            // With the line deleted by id, the plan has no children.
            Assert.Empty(plans.GetForeignTable("B_MANAGE_PLAN_PRODUCT", "B_PLAN_PRODUCT", id).Rows);

            int otherLineId = lines.Insert(new B_PLAN_PRODUCT { B_MANAGE_PLAN_PRODUCT_ID = id });
            var otherLines = new B_PLAN_PRODUCT_Service();
            // Deleting this second line before the plan keeps the child-before-parent order used
            // throughout.
            otherLines.Delete(otherLines.GetById(otherLineId));
            plans.Delete(plans.Table().Where(x => x.CONTENT_PLAN == "Nhập tháng 1" && x.ID == id).Single());
            Assert.Null(plans.GetById(id));
            // Asking for the children of a deleted plan is expected to yield an empty table rather
            // than throw.
            Assert.Empty(plans.GetForeignTable("B_MANAGE_PLAN_PRODUCT", "B_PLAN_PRODUCT", id).Rows);
        }
    }
}
