/*
 * Reads identity data from a ClaimsPrincipal's claims: the "sub" claim as a Guid and the "role"
 * claims as RoleType values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace Dortanix.Shared.Universal.Extensions
{
    public static class XClaimsPrincipal
    {
        public static Guid GetId(this ClaimsPrincipal identity)
        {
            // A missing sub claim, or one that does not parse as a Guid, yields Guid.Empty instead
            // of throwing.
            return Guid.TryParse(identity.Claims.FirstOrDefault(x => x.Type == "sub")?.Value, out Guid guid) ? guid : default;
        }

        public static IEnumerable<RoleType> GetRoles(this ClaimsPrincipal identity)
        {
            // Enum.Parse throws on a role value that names no RoleType member. The error surfaces
            // when the sequence is enumerated.
            return identity.Claims.Where(x => x.Type == "role").Select(x => Enum.Parse(typeof(RoleType), x.Value)).Cast<RoleType>();
        }

        public static bool IsInRole(this ClaimsPrincipal identity, RoleType roleType)
        {
            // Compares the raw claim text with the enum name case-sensitively, so nothing is
            // parsed and nothing can throw here.
            return identity.Claims.Where(x => x.Type == "role").Any(x => x.Value.Equals(roleType.ToString()));
        }
    }
}
