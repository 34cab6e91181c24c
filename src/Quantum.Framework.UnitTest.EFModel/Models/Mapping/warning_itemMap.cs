/*
 * Maps warning_item to the warning_item table, with WI_GUID as the single key and QUERY_TEMP_GID
 * required and limited to 100 characters; the other properties only get column names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Quantum.Framework.UnitTest.EFModel.Models.Mapping
{
    public partial class warning_itemMap : IEntityTypeConfiguration<warning_item>
    {
        public void Configure(EntityTypeBuilder<warning_item> builder)
        {
            // Primary Key
            builder.HasKey(t => t.WI_GUID);

            // Properties
            builder.Property(t => t.QUERY_TEMP_GID)
                .IsRequired()
                .HasMaxLength(100);

            // Table & Column Mappings
            builder.ToTable("warning_item");
            // Each name equals the property's own name, which matches EF Core's default, so these
            // calls fix the names without changing them.
            builder.Property(t => t.WI_GUID).HasColumnName("WI_GUID");
            builder.Property(t => t.TTID).HasColumnName("TTID");
            builder.Property(t => t.CREATED_BY).HasColumnName("CREATED_BY");
            builder.Property(t => t.CREATED_DATE).HasColumnName("CREATED_DATE");
            builder.Property(t => t.SYS_ID).HasColumnName("SYS_ID");
        }
    }
}
