// Stand-in for Enterprise Library's Validation block (not served by any registry here):
// marks an int property with the range it must fall in; nothing in this library runs the check.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class RangeValidatorAttribute : Attribute
    {
        /// <summary>
        /// Int bounds only; Enterprise Library also takes other bound types.
        /// </summary>
        public RangeValidatorAttribute(int lowerBound, RangeBoundaryType lowerBoundType, int upperBound, RangeBoundaryType upperBoundType)
        {
            LowerBound = lowerBound;
            LowerBoundType = lowerBoundType;
            UpperBound = upperBound;
            UpperBoundType = upperBoundType;
        }

        public int LowerBound { get; private set; }
        public RangeBoundaryType LowerBoundType { get; private set; }
        public int UpperBound { get; private set; }
        public RangeBoundaryType UpperBoundType { get; private set; }
        public string MessageTemplate { get; set; }
    }
}
