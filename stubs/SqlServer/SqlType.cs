// Part of the SQL Server stand-in: the SQL Server types that a result column is sent as.
namespace SqlServer
{
    public enum SqlType
    {
        Int,
        BigInt,
        Float,
        Bit,
        DateTime,
        NVarChar
    }
}
