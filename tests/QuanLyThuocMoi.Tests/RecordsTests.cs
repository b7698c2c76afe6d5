/*
 * Runs insert, read, update, search and delete round trips for the logbook, finance, settings,
 * user, role and licence services against the shared database. Each test inserts its own rows and
 * checks each change by reading the row back with GetById or by narrowing search results to its
 * own id, so leftovers from other tests don't matter. Delete results differ by entity: most rows
 * disappear, a finance category is refused while an entry still points at it, and a user is only
 * flagged with IS_DELETE.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using Model;
using Service.Repository.Bussiness;
using Xunit;

namespace QuanLyThuocMoi.Tests
{
    [Collection("Database")]
    public class RecordsTests
    {
        [Fact]
        public void QualityLogs()
        {
            var service = new D_TRACK_CLEAN_TOILET_Service();
            // DAY_2 is written as false so the read-back can show a false flag kept apart from a
            // true one.
            int id = service.Insert(new D_TRACK_CLEAN_TOILET { YEAR = 2026, MONTH = 12, DAY_1 = true, DAY_2 = false });
            D_TRACK_CLEAN_TOILET month = service.GetById(id);
            Assert.True(month.DAY_1);
            Assert.False(month.DAY_2);
            month.DAY_3 = true;
            // The change goes through Update and is confirmed by a fresh GetById read.
            service.Update(month);
            Assert.True(service.GetById(id).DAY_3);
            // Mode 1 should find the row by YEAR and MONTH; the Select by ID picks this row out of
            // any others for the same month.
            Assert.Single(service.QueryTable(new D_TRACK_CLEAN_TOILET { ID = id, YEAR = 2026, MONTH = 12 }, 1).Select("ID = " + id));
            // The LINQ filter over Table() confirms both DAY_1 and DAY_3 are stored true on this
            // row.
            Assert.Single(service.Table().Where(m => m.ID == id && m.DAY_1 == true && m.DAY_3 == true).ToList());

            // Two statements in one call; the result is expected to hold one table per statement,
            // the second counting D_TRAINING rows.
            DataSet both = service.QueryString("SELECT * FROM D_TRACK_CLEAN_TOILET WHERE ID = " + id + "; SELECT COUNT(*) FROM D_TRAINING",
                ConfigurationManager.AppSettings["ConnectionString"]);
            Assert.Equal(2, both.Tables.Count);
            // DeleteQuery returns the number of rows removed, 1 here, after which GetById gives
            // null.
            Assert.Equal(1, service.DeleteQuery(id));
            Assert.Null(service.GetById(id));
        }

        [Fact]
        public void EveryQualityLogDeletesItsEntries()
        {
            // Each service comes with its own lambdas, so AssertDeletes runs the same insert,
            // check, delete and check sequence on all seven logbook services without knowing their
            // types.
            AssertDeletes(new D_TRACK_COMPLAIN_Service(), s => s.Insert(new D_TRACK_COMPLAIN { PATIENT_NAME = "Lê C" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
            AssertDeletes(new D_TRACK_PERSCRIPTION_Service(), s => s.Insert(new D_TRACK_PERSCRIPTION { PATIENT_NAME = "Lê C" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
            AssertDeletes(new D_TRACK_PRODUCT_Service(), s => s.Insert(new D_TRACK_PRODUCT { PRODUCT_NAME = "Siro" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
            AssertDeletes(new D_TRACK_PRODUCT_BREAK_Service(), s => s.Insert(new D_TRACK_PRODUCT_BREAK { PRODUCT_NAME = "Siro" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
            AssertDeletes(new D_TRACK_PRODUCT_RECOVER_Service(), s => s.Insert(new D_TRACK_PRODUCT_RECOVER { PRODUCT_NAME = "Siro" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
            AssertDeletes(new D_TRACK_TEAMPERATURE_HUMDITY_Service(), s => s.Insert(new D_TRACK_TEAMPERATURE_HUMDITY { TEMPERATURE = "25" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
            AssertDeletes(new D_TRAINING_Service(), s => s.Insert(new D_TRAINING { PERSONAL_NAME = "Phạm D" }), (s, id) => s.DeleteQuery(id), (s, id) => s.GetById(id));
        }

        /// <summary>
        /// The lookup returns object so Assert.NotNull and Assert.Null work for any entity type.
        /// </summary>
        private static void AssertDeletes<TService>(TService service, Func<TService, int> insert, Func<TService, int, int> delete, Func<TService, int, object> get)
        {
            int id = insert(service);
            Assert.NotNull(get(service, id));
            // Exactly one row must be removed, the one just inserted.
            Assert.Equal(1, delete(service, id));
            Assert.Null(get(service, id));
        }

        [Fact]
        public void IncomeAndSpending()
        {
            var categories = new MANAGEMENT_FINACIAL_CATEGORY_Service();
            var entries = new MANAGEMENT_FINACIAL_Service();
            // The entry below refers to this category by id, which later blocks the category's
            // deletion.
            int categoryId = categories.Insert(new MANAGEMENT_FINACIAL_CATEGORY { CATEGORY_NAME = "Điện nước" });
            // DATE is set to midnight of a fixed day so the read-back can be compared exactly.
            int id = entries.Insert(new MANAGEMENT_FINACIAL { NAME = "Tiền điện", PRICE = 400000, IS_EXPENDITURE = 1, MANAGEMENT_FINACIAL_CATEGORY_ID = categoryId, DATE = new DateTime(2026, 12, 1) });
            MANAGEMENT_FINACIAL entry = entries.GetById(id);
            Assert.Equal(new DateTime(2026, 12, 1), entry.DATE);
            entry.PRICE = 450000;
            entries.Update(entry);
            Assert.Equal(450000, entries.GetById(id).PRICE);
            Assert.Single(entries.QueryTable(new MANAGEMENT_FINACIAL { ID = id, MANAGEMENT_FINACIAL_CATEGORY_ID = categoryId }, 1).Rows);

            // While the entry still references the category, DeleteQuery removes nothing and
            // returns 0; once the entry is gone the same call returns 1, so children must be
            // deleted before their parent.
            Assert.Equal(0, categories.DeleteQuery(categoryId));
            Assert.Equal(1, entries.DeleteQuery(id));
            Assert.Equal(1, categories.DeleteQuery(categoryId));
            Assert.Null(categories.GetById(categoryId));
        }

        [Fact]
        public void Settings()
        {
            var service = new SETTING_Service();
            // VALUE goes from 1 to 0 to check that a zero value is written and read back.
            int id = service.Insert(new SETTING { SETTING_NAME = "IN_HOA_DON", VALUE = 1 });
            SETTING setting = service.GetById(id);
            setting.VALUE = 0;
            service.Update(setting);
            Assert.Equal(0, service.GetById(id).VALUE);
            Assert.Single(service.QueryTable(new SETTING { ID = id, SETTING_NAME = "IN_HOA_DON" }, 1).Select("ID = " + id));
            // The count DeleteQuery returns is not checked here; only the null read-back is.
            service.DeleteQuery(id);
            Assert.Null(service.GetById(id));
        }

        [Fact]
        public void UsersAreMarkedDeleted()
        {
            var service = new S_USER_Service();
            int id = service.Insert(new S_USER { USER_NAME = "thungan", FULL_NAME = "Thu ngân" });
            S_USER user = service.GetById(id);
            user.NOTE = "Ca sáng";
            service.Update(user);
            Assert.Equal("Ca sáng", service.GetById(id).NOTE);
            // The Select by ID keeps the assertion to this user even if other rows share the name.
            Assert.Single(service.QueryTable(new S_USER { ID = id, USER_NAME = "thungan" }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(u => u.USER_NAME == "thungan" && u.ID == id).ToList());
            // Delete here only flags the row: GetById still returns the user, with IS_DELETE set
            // to 1.
            service.Delete(service.GetById(id));
            Assert.Equal(1, service.GetById(id).IS_DELETE);
        }

        [Fact]
        public void RolesAndUserRoles()
        {
            var roles = new S_ROLE_Service();
            roles.Insert(new S_ROLE { ROLE_NAME = "BAN_HANG_ROLE" });
            // Insert's result is not used; the id comes from the first row of a mode-1 search by
            // ROLE_NAME, so that name has to be unique in the table for the right row to be
            // picked.
            int roleId = Convert.ToInt32(roles.QueryTable(new S_ROLE { ID = 1, ROLE_NAME = "BAN_HANG_ROLE" }, 1).Rows[0]["ID"]);
            S_ROLE role = roles.GetById(roleId);
            role.ORDER_DISPLAY = 2;
            roles.Update(role);
            Assert.Equal(2, roles.GetById(roleId).ORDER_DISPLAY);

            var userRoles = new S_USER_ROLE_Service();
            // No S_USER row with id 99 is created in this test.
            userRoles.Insert(new S_USER_ROLE { S_USER_ID = 99, S_ROLE_ID = roleId });
            int userRoleId = Convert.ToInt32(userRoles.QueryTable(new S_USER_ROLE { ID = 1, S_ROLE_ID = roleId }, 1).Rows[0]["ID"]);
            Assert.Equal(99, userRoles.GetById(userRoleId).S_USER_ID);
            // Delete by id returns the number of rows removed.
            Assert.Equal(1, userRoles.Delete(userRoleId));
            Assert.Null(userRoles.GetById(userRoleId));

            userRoles.Insert(new S_USER_ROLE { S_USER_ID = 98, S_ROLE_ID = roleId });
            // Delete also accepts an entity; Single fails unless exactly one user role remains for
            // this role, which holds because the first one was deleted above.
            userRoles.Delete(userRoles.Table().Single(x => x.S_ROLE_ID == roleId));
            // The role goes only after its user roles, keeping children before parent.
            roles.Delete(roles.Table().Where(r => r.ROLE_NAME == "BAN_HANG_ROLE").Single());
            Assert.Null(roles.GetById(roleId));
            // Searching user roles by the deleted role's id must return no rows.
            Assert.Empty(userRoles.QueryTable(new S_USER_ROLE { ID = 1, S_ROLE_ID = roleId }, 1).Rows);
        }

        [Fact]
        public void LicenceRecord()
        {
            var service = new COPY_RIGHT_Service();
            int id = service.Insert(new COPY_RIGHT_REALSE { USE_PRODUCT = "Nhà thuốc An Bình", IS_TRYAL = "1" });
            COPY_RIGHT_REALSE record = service.GetById(id);
            record.PHONE = "0283";
            service.Update(record);
            Assert.Equal("0283", service.GetById(id).PHONE);
            // Only part of the stored USE_PRODUCT text is given, yet mode 1 should still match, so
            // text fields are matched by substring.
            Assert.Single(service.QueryTable(new COPY_RIGHT_REALSE { ID = id, USE_PRODUCT = "An Bình" }, 1).Select("ID = " + id));
            Assert.Single(service.Table().Where(r => r.PHONE == "0283" && r.ID == id).ToList());
        }
    }
}
