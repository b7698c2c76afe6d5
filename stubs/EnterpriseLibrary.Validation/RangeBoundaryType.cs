// Stand-in for Enterprise Library's Validation block (not served by any registry here):
// how a RangeValidator treats a bound.
namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    public enum RangeBoundaryType
    {
        Ignore,
        Inclusive,
        Exclusive
    }
}
