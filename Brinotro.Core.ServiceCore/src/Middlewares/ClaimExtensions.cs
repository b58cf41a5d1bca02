using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.Security.Claims;

namespace Brinotro.Core.ServiceCore.Middlewares
{
    public static class ClaimExtensions
    {
        /// <summary>
        /// Adds a claim named after the header with the header's value, only when the header is present
        /// and not empty; returns the list so calls can be chained.
        /// </summary>
        public static List<Claim> AddClaim(this List<Claim> claims, IHeaderDictionary headers, string header)
        {
            if (headers.TryGetValue(header, out var value) && !string.IsNullOrEmpty(value))
            {
                claims.Add(new Claim(header, value.ToString()));
            }

            return claims;
        }
    }
}
