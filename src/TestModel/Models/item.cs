/*
 * Entity with a string key and a name, mapped by itemMap.
 */
namespace TestModel.Models
{
    public partial class item
    {
        public string ITEM_GID { get; set; }
        public string ITEM_NAME { get; set; }
    }
}
