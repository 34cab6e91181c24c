/*
 * Maps item to table item, with the 36-character ITEM_GID as key and an optional ITEM_NAME of up
 * to 100 characters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace TestModel.Models.Mapping
{
    public partial class itemMap : IEntityTypeConfiguration<item>
    {
        public void Configure(EntityTypeBuilder<item> builder)
        {
            // Primary Key
            builder.HasKey(t => t.ITEM_GID);

            // Properties
            builder.Property(t => t.ITEM_GID)
                .HasMaxLength(36);

            // Without IsRequired, ITEM_NAME maps to a nullable column.
            builder.Property(t => t.ITEM_NAME)
                .HasMaxLength(100);

            // Table & Column Mappings
            builder.ToTable("item");
            builder.Property(t => t.ITEM_GID).HasColumnName("ITEM_GID");
            builder.Property(t => t.ITEM_NAME).HasColumnName("ITEM_NAME");
        }
    }
}
