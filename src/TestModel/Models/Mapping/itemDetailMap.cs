/*
 * Maps itemDetail to table item_detail, with DETAIL_GID as key, a required ITEM_GID and an
 * optional DETAIL_NAME.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace TestModel.Models.Mapping
{
    public partial class itemDetailMap : IEntityTypeConfiguration<itemDetail>
    {
        public void Configure(EntityTypeBuilder<itemDetail> builder)
        {
            // Primary Key
            builder.HasKey(t => t.DETAIL_GID);

            // Properties
            builder.Property(t => t.DETAIL_GID)
                .HasMaxLength(36);

            // IsRequired makes ITEM_GID NOT NULL; this configuration declares no relationship to
            // item, so the link holds by value only.
            builder.Property(t => t.ITEM_GID)
                .IsRequired()
                .HasMaxLength(36);

            builder.Property(t => t.DETAIL_NAME)
                .HasMaxLength(100);

            // Table & Column Mappings
            builder.ToTable("item_detail");
            // Column names equal the property names.
            builder.Property(t => t.DETAIL_GID).HasColumnName("DETAIL_GID");
            builder.Property(t => t.ITEM_GID).HasColumnName("ITEM_GID");
            builder.Property(t => t.DETAIL_NAME).HasColumnName("DETAIL_NAME");
        }
    }
}
