/*
 * Lists members, each pairing a MemberSubCode with a description; Members stays null until
 * assigned.
 */
using System.Collections.Generic;

namespace Shared.BusinessLogic.Soa.CALNEREL
{
    public class EntInfoResponse
    {
        public List<Info> Members { get; set; }
    }
    public class Info
    {
        public string MemberSubCode { get; set; }
        public string Description { get; set; }
    }

}
