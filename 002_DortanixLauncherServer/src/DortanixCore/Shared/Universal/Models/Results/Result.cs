/*
 * Collects distinct error codes for an operation, and success means the set is empty. Adding a
 * code twice keeps one copy. Only Errors is serialized; both flags are computed from it.
 */
using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.Universal.Models.Results
{
    [MessagePackObject]
    public class Result<TError> where TError : struct
    {
        [Key(0)]
        public ISet<TError> Errors { get; set; } = new HashSet<TError>();

        public void AddError(TError error) => Errors.Add(error);

        [IgnoreMember]
        public bool HasErrors => !IsSuccess;

        [IgnoreMember]
        public bool IsSuccess => Errors.Count == 0;

        public bool HasError(TError error) => Errors.Contains(error);
    }
}
