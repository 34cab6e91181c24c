/*
 * An entity class with no behaviour: each property is one column of the domain table as mapped by
 * domainMap, which keys rows on DomainName plus TTID.
 */
using System;

namespace SCM.RoleManage.Model.Models
{
    public partial class domain
    {
        public string DomainName { get; set; }
        /// <summary>
        /// Nullable, unlike IsActive, so a NULL in this column reads back as null instead of
        /// failing when the row is materialized.
        /// </summary>
        public decimal? IsChildDomain { get; set; }
        public string ParentDomainName { get; set; }
        public string Currency { get; set; }
        public decimal IsActive { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        /// <summary>
        /// Half of the composite key, so the same DomainName may appear again with a different
        /// TTID.
        /// </summary>
        public string TTID { get; set; }
        public string DOMAIN_UDF1 { get; set; }
        public string DOMAIN_UDF2 { get; set; }
        public string DOMAIN_UDF3 { get; set; }
        public string DOMAIN_UDF4 { get; set; }
        public string DOMAIN_UDF5 { get; set; }
        public string DOMAIN_UDF6 { get; set; }
        public string DOMAIN_UDF7 { get; set; }
        public string DOMAIN_UDF8 { get; set; }
        public string DOMAIN_UDF9 { get; set; }
        public string DOMAIN_UDF10 { get; set; }
        public string DISPLAY_DOMAIN_NAME { get; set; }
        public string DISPLAY_PARENTDOMAIN_NAME { get; set; }
    }
}
