// Stand-in for Enterprise Library's Validation block (not served by any registry here):
// marks a string property with the length it must have; nothing in this library runs the check.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class StringLengthValidatorAttribute : Attribute
    {
        public StringLengthValidatorAttribute(int lowerBound, int upperBound)
        {
            LowerBound = lowerBound;
            UpperBound = upperBound;
        }

        public int LowerBound { get; private set; }
        public int UpperBound { get; private set; }
        public string MessageTemplate { get; set; }
    }
}
