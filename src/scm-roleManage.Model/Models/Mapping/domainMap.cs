/*
 * Maps domain to the domain table with a composite key of DomainName and TTID. DomainName,
 * CreatedBy and TTID are marked required, the other listed properties are only named, and every
 * property gets a column name equal to its own name. RolemanageContext's configuration filter
 * returns true for this class, since domain is a DbSet element type there.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace SCM.RoleManage.Model.Models.Mapping
{
    public partial class domainMap : IEntityTypeConfiguration<domain>
    {
        /// <summary>
        /// HasKey with an anonymous type builds the key in the listed order, DomainName then TTID.
        /// For example, rows ("A", "1") and ("A", "2") are distinct entities, while two tracked
        /// instances sharing both values conflict.
        /// </summary>
        public void Configure(EntityTypeBuilder<domain> builder)
        {
            // Primary Key
            builder.HasKey(t => new { t.DomainName, t.TTID });

            // Properties
            builder.Property(t => t.DomainName)
                .IsRequired();

            // A Property call with no facet only registers the property, which convention would
            // map anyway; these lines add nothing to the model.
            builder.Property(t => t.ParentDomainName);

            builder.Property(t => t.Currency);

            builder.Property(t => t.CreatedBy)
                .IsRequired();

            builder.Property(t => t.UpdatedBy);

            // Required is implied in any case, since key properties cannot be null.
            builder.Property(t => t.TTID)
                .IsRequired();

            builder.Property(t => t.DOMAIN_UDF1);

            builder.Property(t => t.DOMAIN_UDF2);

            builder.Property(t => t.DOMAIN_UDF3);

            builder.Property(t => t.DOMAIN_UDF4);

            builder.Property(t => t.DOMAIN_UDF5);

            builder.Property(t => t.DOMAIN_UDF6);

            builder.Property(t => t.DOMAIN_UDF7);

            builder.Property(t => t.DOMAIN_UDF8);

            builder.Property(t => t.DOMAIN_UDF9);

            builder.Property(t => t.DOMAIN_UDF10);

            builder.Property(t => t.DISPLAY_DOMAIN_NAME);

            builder.Property(t => t.DISPLAY_PARENTDOMAIN_NAME);

            // Table & Column Mappings
            builder.ToTable("domain");
            builder.Property(t => t.DomainName).HasColumnName("DomainName");
            // IsChildDomain and IsActive have no entry in the properties section. Their
            // nullability comes from their types, so IsChildDomain (decimal?) maps as nullable and
            // IsActive (decimal) as required.
            builder.Property(t => t.IsChildDomain).HasColumnName("IsChildDomain");
            builder.Property(t => t.ParentDomainName).HasColumnName("ParentDomainName");
            builder.Property(t => t.Currency).HasColumnName("Currency");
            builder.Property(t => t.IsActive).HasColumnName("IsActive");
            builder.Property(t => t.CreatedBy).HasColumnName("CreatedBy");
            // CreatedDate is a non-nullable DateTime and so required, while UpdatedDate is
            // nullable.
            builder.Property(t => t.CreatedDate).HasColumnName("CreatedDate");
            builder.Property(t => t.UpdatedBy).HasColumnName("UpdatedBy");
            builder.Property(t => t.UpdatedDate).HasColumnName("UpdatedDate");
            builder.Property(t => t.TTID).HasColumnName("TTID");
            builder.Property(t => t.DOMAIN_UDF1).HasColumnName("DOMAIN_UDF1");
            builder.Property(t => t.DOMAIN_UDF2).HasColumnName("DOMAIN_UDF2");
            builder.Property(t => t.DOMAIN_UDF3).HasColumnName("DOMAIN_UDF3");
            builder.Property(t => t.DOMAIN_UDF4).HasColumnName("DOMAIN_UDF4");
            builder.Property(t => t.DOMAIN_UDF5).HasColumnName("DOMAIN_UDF5");
            builder.Property(t => t.DOMAIN_UDF6).HasColumnName("DOMAIN_UDF6");
            builder.Property(t => t.DOMAIN_UDF7).HasColumnName("DOMAIN_UDF7");
            builder.Property(t => t.DOMAIN_UDF8).HasColumnName("DOMAIN_UDF8");
            builder.Property(t => t.DOMAIN_UDF9).HasColumnName("DOMAIN_UDF9");
            builder.Property(t => t.DOMAIN_UDF10).HasColumnName("DOMAIN_UDF10");
            builder.Property(t => t.DISPLAY_DOMAIN_NAME).HasColumnName("DISPLAY_DOMAIN_NAME");
            builder.Property(t => t.DISPLAY_PARENTDOMAIN_NAME).HasColumnName("DISPLAY_PARENTDOMAIN_NAME");
        }
    }
}
