/*
 * Token data: audience, issuer, lifetime, client and claims, with the type fixed by the
 * constructor and the creation time stamped in UTC.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;

namespace ELDEREL.Security.Shared.Models.Identity
{
    public class Token
    {
        public Token(string tokenType) {
            this.Type = tokenType;
            this.CreationTime = DateTime.UtcNow;
        }

        public string Audience { get; set; }
        public string Issuer { get; set; }

        public DateTime CreationTime { get; set; }
        public int Lifetime { get; set; }
        public string Type { get; set; }

        public Client Client { get; set; }

        /// <summary>
        /// The constructor leaves Claims null until a caller sets it.
        /// </summary>
        public List<Claim> Claims { get; set; }
    }
}
