/*
 * Entity tied to an item through ITEM_GID, mapped by itemDetailMap.
 */
namespace TestModel.Models
{
    public partial class itemDetail
    {
        public string DETAIL_GID { get; set; }
        public string ITEM_GID { get; set; }
        public string DETAIL_NAME { get; set; }
    }
}
