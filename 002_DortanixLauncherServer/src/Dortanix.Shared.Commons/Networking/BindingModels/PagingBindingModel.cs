/*
 * Paging fields shared at MessagePack keys 0 to 2; it is not itself an IGameAction. Subclasses add
 * their own filters from key 3 upward so they do not collide with these.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class PagingBindingModel
    {
        [Key(0)]
        public int Page { get; set; }

        [Key(1)]
        public int PerPage { get; set; }

        [Key(2)]
        public string Query { get; set; }
    }
}
