/*
 * An entity class with one property per warning_item column; warning_itemMap keys it on WI_GUID.
 */
using System;

namespace Quantum.Framework.UnitTest.EFModel.Models
{
    public partial class warning_item
    {
        public string WI_GUID { get; set; }
        public string QUERY_TEMP_GID { get; set; }
        public string TTID { get; set; }
        public string CREATED_BY { get; set; }
        public DateTime CREATED_DATE { get; set; }
        public string SYS_ID { get; set; }
    }
}
