/*
 * Marker class binding one shared DatabaseFixture to every "Database" collection test.
 */
using Xunit;

namespace QuanLyThuocMoi.Tests
{
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
