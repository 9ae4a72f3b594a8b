/*
 * Validation attribute that fails on null and on any value equal to a freshly created instance of
 * its own runtime type.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.ApiClientServer.Validation
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class NotDefaultValueAttribute : ValidationAttribute
    {
        public override bool IsValid(object value)
        {
            if (value == null)
                return false;

            // For value types this is the zero value, so an int of 0 fails and 5 passes; reference
            // types are compared through their Equals.
            var obj = Activator.CreateInstance(value.GetType());

            if (obj.Equals(value))
                return false;

            return true;
        }
    }
}
