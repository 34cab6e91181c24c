/*
 * Maps the v_list_shipment_invoice entity onto the table of the same name using the EF Core fluent
 * API. Everything happens in OnConfigurePartial, which works through the entity's properties in
 * two passes on one EntityTypeBuilder. The first pass sets the key, which columns are required,
 * and string length limits. The second pass sets each property's column name and gives the decimal
 * columns an explicit type. Calling Property(...) twice for the same property returns a builder
 * for that same property, so settings from both passes add up on it. Moving a rule from one pass
 * to the other therefore does not change the resulting model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using UnitTest.EFModel.Models;

namespace UnitTest.EFModel.Models.Mapping
{
    public partial class v_list_shipment_invoiceMap : IEntityTypeConfiguration<v_list_shipment_invoice>
    {
        /// <summary>
        /// The key built from the anonymous type contains only INVOICE_GID. EF therefore identifies
        /// and tracks each row by that one value: in a tracking query, two rows sharing an
        /// INVOICE_GID would resolve to a single entity instance. Every later call in this method
        /// adds to the same builder, so it all describes one entity type mapped to one table.
        /// </summary>
        partial void OnConfigurePartial(EntityTypeBuilder<v_list_shipment_invoice> builder)
        {
            // Primary Key
            builder.HasKey(t => new { t.INVOICE_GID });

            // Properties
            builder.Property(t => t.INVOICE_GID)
                .IsRequired()
                .HasMaxLength(32);

            // IsRequired marks the column non-nullable in the model and in any generated schema.
            // HasMaxLength(20) shapes the column type and parameter size. EF Core itself does not
            // trim or reject a longer string before sending it; the database does that.
            builder.Property(t => t.INVOICE_ID)
                .IsRequired()
                .HasMaxLength(20);

            // There is no IsRequired call here, so whether INVOICE_TYPE is required comes only
            // from EF's conventions for the property's declared type. The same holds for every
            // later property that sets only a length.
            builder.Property(t => t.INVOICE_TYPE)
                .HasMaxLength(5);

            // SHIPMENT_ID and ORDER_ID are required but allow much longer text than the ID columns
            // around them: 400 and 2000 characters. A 401-character SHIPMENT_ID would exceed its
            // column.
            builder.Property(t => t.SHIPMENT_ID)
                .IsRequired()
                .HasMaxLength(400);

            builder.Property(t => t.ORDER_ID)
                .IsRequired()
                .HasMaxLength(2000);

            // C_ORDER_NO shares ORDER_ID's 2000-character limit but is not marked required.
            builder.Property(t => t.C_ORDER_NO)
                .HasMaxLength(2000);

            // Most GID/ID pairs in this method use 32 and 20 characters: service provider, mercy,
            // parent invoice, statement and snapshot. The transport mode pair below is the
            // exception at 52 and 30.
            builder.Property(t => t.SERVICE_PROVIDER_GID)
                .HasMaxLength(32);

            builder.Property(t => t.SERVICE_PROVIDER_ID)
                .HasMaxLength(20);

            builder.Property(t => t.TRANSPORT_MODE_GID)
                .HasMaxLength(52);

            builder.Property(t => t.TRANSPORT_MODE_ID)
                .HasMaxLength(30);

            // A 5-character limit is shared by the short code columns: INCO_TERM_PSC,
            // SERVICE_LEVEL_PSC, MERCY_TYPE, CURRENCY_SC, INVOICE_TYPE, CONSOLIDATION_TYPE,
            // BILLING_TYPE, SYSTEM_CURRENCY_PSC, TAX_CATEGORY, PAYMENT_TERMS and IS_EDI_SYNC_OMS.
            builder.Property(t => t.INCO_TERM_PSC)
                .HasMaxLength(5);

            builder.Property(t => t.SERVICE_LEVEL_PSC)
                .HasMaxLength(5);

            builder.Property(t => t.MERCY_TYPE)
                .HasMaxLength(5);

            builder.Property(t => t.MERCY_GID)
                .HasMaxLength(32);

            builder.Property(t => t.MERCY_ID)
                .HasMaxLength(20);

            builder.Property(t => t.CURRENCY_SC)
                .HasMaxLength(5);

            // Only nullability is configured for STATUS. With no length or column type set, its
            // column type comes from the provider's default for its CLR type.
            builder.Property(t => t.STATUS)
                .IsRequired();

            builder.Property(t => t.REMARK)
                .HasMaxLength(80);

            builder.Property(t => t.CREATED_BY)
                .HasMaxLength(50);

            builder.Property(t => t.UPDATED_BY)
                .HasMaxLength(50);

            // DOMAIN_NAME is required and limited to 10 characters. It is the last required
            // property in this method.
            builder.Property(t => t.DOMAIN_NAME)
                .IsRequired()
                .HasMaxLength(10);

            // INVOICE_UDF1 through INVOICE_UDF10 all get the same optional 60-character limit.
            // Keep them equal when adding or resizing one.
            builder.Property(t => t.INVOICE_UDF1)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF2)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF3)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF4)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF5)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF6)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF7)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF8)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF9)
                .HasMaxLength(60);

            builder.Property(t => t.INVOICE_UDF10)
                .HasMaxLength(60);

            builder.Property(t => t.CONSOLIDATION_TYPE)
                .HasMaxLength(5);

            // PARENT_INVOICE_GID and PARENT_INVOICE_ID use the same 32/20 limits as INVOICE_GID
            // and INVOICE_ID. A value copied from one pair into the other therefore fits.
            builder.Property(t => t.PARENT_INVOICE_GID)
                .HasMaxLength(32);

            builder.Property(t => t.PARENT_INVOICE_ID)
                .HasMaxLength(20);

            builder.Property(t => t.TRANSACTION_ID)
                .HasMaxLength(32);

            // CHARGEABLE_WEIGHT through VOLUME_VAR receive no rule in this pass. Their column name
            // and decimal(18,6) type are applied in the mapping pass below, on the same property
            // builders.
            builder.Property(t => t.CHARGEABLE_WEIGHT);

            builder.Property(t => t.CHARGEABLE_VOLUME);

            builder.Property(t => t.CHARGEABLE_QUANTITY);

            builder.Property(t => t.WEIGHT_VAR);

            builder.Property(t => t.VOLUME_VAR);

            builder.Property(t => t.BILLING_TYPE)
                .HasMaxLength(5);

            // Each SRC_ property in this block has a DEST_ counterpart with an identical limit:
            // location GID 122, location ID 100, name 60, address 300, contact 20, phone 60 and so
            // on. Change both sides together.
            builder.Property(t => t.SRC_LOCATION_GID)
                .HasMaxLength(122);

            builder.Property(t => t.SRC_LOCATION_ID)
                .HasMaxLength(100);

            builder.Property(t => t.SRC_LOCATION_NAME)
                .HasMaxLength(60);

            // SRC_ADDRESS and SRC_REMARK allow 300 characters, the largest limits among the
            // location fields.
            builder.Property(t => t.SRC_ADDRESS)
                .HasMaxLength(300);

            builder.Property(t => t.SRC_CONTACT_NAME)
                .HasMaxLength(20);

            builder.Property(t => t.SRC_CONTACT_PHONE)
                .HasMaxLength(60);

            builder.Property(t => t.SRC_REGION)
                .HasMaxLength(10);

            // The latitude and longitude columns are stored as text of at most 15 characters, not
            // as numbers. A value like -122.4194155 (12 characters) fits.
            builder.Property(t => t.SRC_LATITUED)
                .HasMaxLength(15);

            builder.Property(t => t.SRC_LONGITUDE)
                .HasMaxLength(15);

            builder.Property(t => t.SRC_COUNTRY_CODE_ID)
                .HasMaxLength(10);

            builder.Property(t => t.SRC_REMARK)
                .HasMaxLength(300);

            builder.Property(t => t.SRC_PERIOD)
                .HasMaxLength(30);

            builder.Property(t => t.SRC_EMAIL)
                .HasMaxLength(40);

            builder.Property(t => t.SRC_CITY)
                .HasMaxLength(50);

            builder.Property(t => t.SRC_COUNTY_ID)
                .HasMaxLength(50);

            builder.Property(t => t.SRC_PROVINCE)
                .HasMaxLength(50);

            // The zone GIDs use 32 characters and the zone codes below use 10. The DEST_ side
            // repeats both.
            builder.Property(t => t.SRC_ZONE1_GID)
                .HasMaxLength(32);

            builder.Property(t => t.SRC_ZONE2_GID)
                .HasMaxLength(32);

            builder.Property(t => t.SRC_ZONE1)
                .HasMaxLength(10);

            builder.Property(t => t.SRC_ZONE2)
                .HasMaxLength(10);

            // The DEST_ block starts with contact fields rather than location fields, but each
            // limit still matches its SRC_ counterpart exactly.
            builder.Property(t => t.DEST_CONTACT_NAME)
                .HasMaxLength(20);

            builder.Property(t => t.DEST_CONTACT_PHONE)
                .HasMaxLength(60);

            builder.Property(t => t.DEST_REGION)
                .HasMaxLength(10);

            builder.Property(t => t.DEST_LATITUED)
                .HasMaxLength(15);

            builder.Property(t => t.DEST_LONGITUDE)
                .HasMaxLength(15);

            builder.Property(t => t.DEST_COUNTRY_CODE_ID)
                .HasMaxLength(10);

            builder.Property(t => t.DEST_REMARK)
                .HasMaxLength(300);

            builder.Property(t => t.DEST_PERIOD)
                .HasMaxLength(30);

            builder.Property(t => t.DEST_EMAIL)
                .HasMaxLength(40);

            // DEST_LOCATION_GID and DEST_LOCATION_ID mirror the 122/100 limits set for
            // SRC_LOCATION_GID and SRC_LOCATION_ID.
            builder.Property(t => t.DEST_LOCATION_GID)
                .HasMaxLength(122);

            builder.Property(t => t.DEST_LOCATION_ID)
                .HasMaxLength(100);

            builder.Property(t => t.DEST_LOCATION_NAME)
                .HasMaxLength(60);

            builder.Property(t => t.DEST_ADDRESS)
                .HasMaxLength(300);

            builder.Property(t => t.DEST_CITY)
                .HasMaxLength(50);

            builder.Property(t => t.DEST_COUNTY_ID)
                .HasMaxLength(50);

            builder.Property(t => t.DEST_PROVINCE)
                .HasMaxLength(50);

            builder.Property(t => t.DEST_ZONE1_GID)
                .HasMaxLength(32);

            builder.Property(t => t.DEST_ZONE2_GID)
                .HasMaxLength(32);

            builder.Property(t => t.DEST_ZONE1)
                .HasMaxLength(10);

            builder.Property(t => t.DEST_ZONE2)
                .HasMaxLength(10);

            // STATEMENT_GID/STATEMENT_ID and SNAPSHOT_GID/SNAPSHOT_ID follow the 32/20 pattern and
            // are optional.
            builder.Property(t => t.STATEMENT_GID)
                .HasMaxLength(32);

            builder.Property(t => t.STATEMENT_ID)
                .HasMaxLength(20);

            builder.Property(t => t.SNAPSHOT_GID)
                .HasMaxLength(32);

            builder.Property(t => t.SNAPSHOT_ID)
                .HasMaxLength(20);

            // RATE_OFFER_GID allows 364 characters, far more than the 32 used for the other GID
            // columns.
            builder.Property(t => t.RATE_OFFER_GID)
                .HasMaxLength(364);

            builder.Property(t => t.SHIPMENT_REMARK)
                .HasMaxLength(160);

            // CUSTOMER_ID and CUSTOMER_NAME allow 400 characters each, and CUSTOMER_GID allows
            // 800.
            builder.Property(t => t.CUSTOMER_ID)
                .HasMaxLength(400);

            builder.Property(t => t.CUSTOMER_NAME)
                .HasMaxLength(400);

            builder.Property(t => t.CUSTOMER_GID)
                .HasMaxLength(800);

            // SRC_POST_CODE and DEST_POST_CODE are configured apart from their location blocks but
            // still share one 20-character limit.
            builder.Property(t => t.SRC_POST_CODE)
                .HasMaxLength(20);

            builder.Property(t => t.DEST_POST_CODE)
                .HasMaxLength(20);

            builder.Property(t => t.SERVICE_PROVIDER_NAME)
                .HasMaxLength(40);

            // SHIPMENT_PARENT_ID (420) and EXT_SHIPMENT_ID (1200) sit among the longest limits
            // here, along with ORDER_ID and CUSTOMER_GID.
            builder.Property(t => t.SHIPMENT_PARENT_ID)
                .HasMaxLength(420);

            builder.Property(t => t.EXT_SHIPMENT_ID)
                .HasMaxLength(1200);

            builder.Property(t => t.SYSTEM_CURRENCY_PSC)
                .HasMaxLength(5);

            builder.Property(t => t.CARRIER_BY)
                .HasMaxLength(60);

            builder.Property(t => t.TAX_CATEGORY)
                .HasMaxLength(5);

            builder.Property(t => t.PAYMENT_TERMS)
                .HasMaxLength(5);

            // IS_EDI_SYNC_OMS is a 5-character string column, not a boolean one. This is the last
            // length rule. After it, every property gets its column name, and the decimal ones
            // their column type.
            builder.Property(t => t.IS_EDI_SYNC_OMS)
                .HasMaxLength(5);



            // Table & Column Mappings
            builder.ToTable("v_list_shipment_invoice");
            // ToTable above binds the entity to "v_list_shipment_invoice". Each HasColumnName here
            // repeats the property name, which EF's convention would also choose. Stating it fixes
            // the column, so renaming a C# property keeps it pointed at the same column.
            builder.Property(t => t.INVOICE_GID).HasColumnName("INVOICE_GID");
            builder.Property(t => t.INVOICE_ID).HasColumnName("INVOICE_ID");
            builder.Property(t => t.INVOICE_TYPE).HasColumnName("INVOICE_TYPE");
            builder.Property(t => t.SHIPMENT_ID).HasColumnName("SHIPMENT_ID");
            builder.Property(t => t.ORDER_ID).HasColumnName("ORDER_ID");
            builder.Property(t => t.C_ORDER_NO).HasColumnName("C_ORDER_NO");
            builder.Property(t => t.SERVICE_PROVIDER_GID).HasColumnName("SERVICE_PROVIDER_GID");
            builder.Property(t => t.SERVICE_PROVIDER_ID).HasColumnName("SERVICE_PROVIDER_ID");
            builder.Property(t => t.TRANSPORT_MODE_GID).HasColumnName("TRANSPORT_MODE_GID");
            builder.Property(t => t.TRANSPORT_MODE_ID).HasColumnName("TRANSPORT_MODE_ID");
            builder.Property(t => t.INCO_TERM_PSC).HasColumnName("INCO_TERM_PSC");
            builder.Property(t => t.SERVICE_LEVEL_PSC).HasColumnName("SERVICE_LEVEL_PSC");
            builder.Property(t => t.MERCY_TYPE).HasColumnName("MERCY_TYPE");
            builder.Property(t => t.MERCY_GID).HasColumnName("MERCY_GID");
            builder.Property(t => t.MERCY_ID).HasColumnName("MERCY_ID");
            builder.Property(t => t.CURRENCY_SC).HasColumnName("CURRENCY_SC");
            // Money and measure columns all use decimal(18,6): 18 digits with 6 after the point.
            // The largest magnitude is therefore 999999999999.999999, and 0.1234567 has one
            // fraction digit more than the column holds.
            builder.Property(t => t.BASE_CHARGE).HasColumnName("BASE_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.OTHER_CHARGE).HasColumnName("OTHER_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.TOTAL_CHARGE).HasColumnName("TOTAL_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.CONTRACT_PRICE).HasColumnName("CONTRACT_PRICE").HasColumnType("decimal(18,6)");
            // STATUS, the text columns and the dates get only a column name here. Their type comes
            // from the first pass's length or from provider defaults.
            builder.Property(t => t.STATUS).HasColumnName("STATUS");
            builder.Property(t => t.REMARK).HasColumnName("REMARK");
            builder.Property(t => t.CREATED_BY).HasColumnName("CREATED_BY");
            // The date columns (CREATED_DATE, SI_STATEMENT_DATE, UPDATED_DATE and later the
            // pickup, delivery and arrival dates) carry no explicit column type.
            builder.Property(t => t.CREATED_DATE).HasColumnName("CREATED_DATE");
            builder.Property(t => t.SI_STATEMENT_DATE).HasColumnName("SI_STATEMENT_DATE");
            builder.Property(t => t.UPDATED_BY).HasColumnName("UPDATED_BY");
            builder.Property(t => t.UPDATED_DATE).HasColumnName("UPDATED_DATE");
            builder.Property(t => t.DOMAIN_NAME).HasColumnName("DOMAIN_NAME");
            // TS is mapped by name only. No concurrency or generation rule is configured for it in
            // this method.
            builder.Property(t => t.TS).HasColumnName("TS");
            builder.Property(t => t.INVOICE_UDF1).HasColumnName("INVOICE_UDF1");
            builder.Property(t => t.INVOICE_UDF2).HasColumnName("INVOICE_UDF2");
            builder.Property(t => t.INVOICE_UDF3).HasColumnName("INVOICE_UDF3");
            builder.Property(t => t.INVOICE_UDF4).HasColumnName("INVOICE_UDF4");
            builder.Property(t => t.INVOICE_UDF5).HasColumnName("INVOICE_UDF5");
            builder.Property(t => t.INVOICE_UDF6).HasColumnName("INVOICE_UDF6");
            builder.Property(t => t.INVOICE_UDF7).HasColumnName("INVOICE_UDF7");
            builder.Property(t => t.INVOICE_UDF8).HasColumnName("INVOICE_UDF8");
            builder.Property(t => t.INVOICE_UDF9).HasColumnName("INVOICE_UDF9");
            builder.Property(t => t.INVOICE_UDF10).HasColumnName("INVOICE_UDF10");
            builder.Property(t => t.CONSOLIDATION_TYPE).HasColumnName("CONSOLIDATION_TYPE");
            builder.Property(t => t.PARENT_INVOICE_GID).HasColumnName("PARENT_INVOICE_GID");
            builder.Property(t => t.PARENT_INVOICE_ID).HasColumnName("PARENT_INVOICE_ID");
            builder.Property(t => t.TRANSACTION_ID).HasColumnName("TRANSACTION_ID");
            // TOTAL_GROSS_WEIGHT, TOTAL_NET_WEIGHT and WEIGHT_DIFF get no rule in the first pass.
            // They are configured only here, with the same decimal(18,6) type.
            builder.Property(t => t.TOTAL_GROSS_WEIGHT).HasColumnName("TOTAL_GROSS_WEIGHT").HasColumnType("decimal(18,6)");
            builder.Property(t => t.TOTAL_NET_WEIGHT).HasColumnName("TOTAL_NET_WEIGHT").HasColumnType("decimal(18,6)");
            builder.Property(t => t.WEIGHT_DIFF).HasColumnName("WEIGHT_DIFF").HasColumnType("decimal(18,6)");
            // These five are the properties that the first pass named without rules. Here they
            // receive their only settings: column name and decimal(18,6).
            builder.Property(t => t.CHARGEABLE_WEIGHT).HasColumnName("CHARGEABLE_WEIGHT").HasColumnType("decimal(18,6)");
            builder.Property(t => t.CHARGEABLE_VOLUME).HasColumnName("CHARGEABLE_VOLUME").HasColumnType("decimal(18,6)");
            builder.Property(t => t.CHARGEABLE_QUANTITY).HasColumnName("CHARGEABLE_QUANTITY").HasColumnType("decimal(18,6)");
            builder.Property(t => t.WEIGHT_VAR).HasColumnName("WEIGHT_VAR").HasColumnType("decimal(18,6)");
            builder.Property(t => t.VOLUME_VAR).HasColumnName("VOLUME_VAR").HasColumnType("decimal(18,6)");
            builder.Property(t => t.BILLING_TYPE).HasColumnName("BILLING_TYPE");
            builder.Property(t => t.SRC_LOCATION_GID).HasColumnName("SRC_LOCATION_GID");
            builder.Property(t => t.SRC_LOCATION_ID).HasColumnName("SRC_LOCATION_ID");
            builder.Property(t => t.SRC_LOCATION_NAME).HasColumnName("SRC_LOCATION_NAME");
            builder.Property(t => t.SRC_ADDRESS).HasColumnName("SRC_ADDRESS");
            builder.Property(t => t.SRC_CONTACT_NAME).HasColumnName("SRC_CONTACT_NAME");
            builder.Property(t => t.SRC_CONTACT_PHONE).HasColumnName("SRC_CONTACT_PHONE");
            builder.Property(t => t.SRC_REGION).HasColumnName("SRC_REGION");
            builder.Property(t => t.SRC_LATITUED).HasColumnName("SRC_LATITUED");
            builder.Property(t => t.SRC_LONGITUDE).HasColumnName("SRC_LONGITUDE");
            builder.Property(t => t.SRC_COUNTRY_CODE_ID).HasColumnName("SRC_COUNTRY_CODE_ID");
            builder.Property(t => t.SRC_REMARK).HasColumnName("SRC_REMARK");
            // SRC_FLOOR, and DEST_FLOOR below, are decimal(18,6) columns, unlike the text columns
            // around them in their blocks.
            builder.Property(t => t.SRC_FLOOR).HasColumnName("SRC_FLOOR").HasColumnType("decimal(18,6)");
            builder.Property(t => t.SRC_PERIOD).HasColumnName("SRC_PERIOD");
            builder.Property(t => t.SRC_EMAIL).HasColumnName("SRC_EMAIL");
            builder.Property(t => t.SRC_CITY).HasColumnName("SRC_CITY");
            builder.Property(t => t.SRC_COUNTY_ID).HasColumnName("SRC_COUNTY_ID");
            builder.Property(t => t.SRC_PROVINCE).HasColumnName("SRC_PROVINCE");
            builder.Property(t => t.SRC_ZONE1_GID).HasColumnName("SRC_ZONE1_GID");
            builder.Property(t => t.SRC_ZONE2_GID).HasColumnName("SRC_ZONE2_GID");
            builder.Property(t => t.SRC_ZONE1).HasColumnName("SRC_ZONE1");
            builder.Property(t => t.SRC_ZONE2).HasColumnName("SRC_ZONE2");
            builder.Property(t => t.DEST_CONTACT_NAME).HasColumnName("DEST_CONTACT_NAME");
            builder.Property(t => t.DEST_CONTACT_PHONE).HasColumnName("DEST_CONTACT_PHONE");
            builder.Property(t => t.DEST_REGION).HasColumnName("DEST_REGION");
            builder.Property(t => t.DEST_LATITUED).HasColumnName("DEST_LATITUED");
            builder.Property(t => t.DEST_LONGITUDE).HasColumnName("DEST_LONGITUDE");
            builder.Property(t => t.DEST_COUNTRY_CODE_ID).HasColumnName("DEST_COUNTRY_CODE_ID");
            builder.Property(t => t.DEST_REMARK).HasColumnName("DEST_REMARK");
            builder.Property(t => t.DEST_FLOOR).HasColumnName("DEST_FLOOR").HasColumnType("decimal(18,6)");
            builder.Property(t => t.DEST_PERIOD).HasColumnName("DEST_PERIOD");
            builder.Property(t => t.DEST_EMAIL).HasColumnName("DEST_EMAIL");
            builder.Property(t => t.DEST_LOCATION_GID).HasColumnName("DEST_LOCATION_GID");
            builder.Property(t => t.DEST_LOCATION_ID).HasColumnName("DEST_LOCATION_ID");
            builder.Property(t => t.DEST_LOCATION_NAME).HasColumnName("DEST_LOCATION_NAME");
            builder.Property(t => t.DEST_ADDRESS).HasColumnName("DEST_ADDRESS");
            builder.Property(t => t.DEST_CITY).HasColumnName("DEST_CITY");
            builder.Property(t => t.DEST_COUNTY_ID).HasColumnName("DEST_COUNTY_ID");
            builder.Property(t => t.DEST_PROVINCE).HasColumnName("DEST_PROVINCE");
            builder.Property(t => t.DEST_ZONE1_GID).HasColumnName("DEST_ZONE1_GID");
            builder.Property(t => t.DEST_ZONE2_GID).HasColumnName("DEST_ZONE2_GID");
            builder.Property(t => t.DEST_ZONE1).HasColumnName("DEST_ZONE1");
            builder.Property(t => t.DEST_ZONE2).HasColumnName("DEST_ZONE2");
            builder.Property(t => t.STATEMENT_GID).HasColumnName("STATEMENT_GID");
            builder.Property(t => t.STATEMENT_ID).HasColumnName("STATEMENT_ID");
            builder.Property(t => t.SNAPSHOT_GID).HasColumnName("SNAPSHOT_GID");
            builder.Property(t => t.SNAPSHOT_ID).HasColumnName("SNAPSHOT_ID");
            // PICKUP_DATE and the other shipment dates here appear only in this pass, so nothing
            // constrains them beyond their CLR type.
            builder.Property(t => t.PICKUP_DATE).HasColumnName("PICKUP_DATE");
            builder.Property(t => t.RATE_OFFER_GID).HasColumnName("RATE_OFFER_GID");
            // KILOMETERS, and CHARGEABLE_KILOMETERS below, share the decimal(18,6) type of the
            // charge and weight columns.
            builder.Property(t => t.KILOMETERS).HasColumnName("KILOMETERS").HasColumnType("decimal(18,6)");
            builder.Property(t => t.SHIPMENT_REMARK).HasColumnName("SHIPMENT_REMARK");
            builder.Property(t => t.LATE_PICKUP_DATE).HasColumnName("LATE_PICKUP_DATE");
            builder.Property(t => t.LATE_DELIVERY_DATE).HasColumnName("LATE_DELIVERY_DATE");
            builder.Property(t => t.SHIPMENT_CREATED_DATE).HasColumnName("SHIPMENT_CREATED_DATE");
            builder.Property(t => t.ACTUAL_DELEGATE_DATE).HasColumnName("ACTUAL_DELEGATE_DATE");
            builder.Property(t => t.CUSTOMER_ID).HasColumnName("CUSTOMER_ID");
            builder.Property(t => t.CUSTOMER_NAME).HasColumnName("CUSTOMER_NAME");
            builder.Property(t => t.CUSTOMER_GID).HasColumnName("CUSTOMER_GID");
            builder.Property(t => t.SRC_POST_CODE).HasColumnName("SRC_POST_CODE");
            builder.Property(t => t.DEST_POST_CODE).HasColumnName("DEST_POST_CODE");
            builder.Property(t => t.ACTUAL_ARRIVAL_DATE).HasColumnName("ACTUAL_ARRIVAL_DATE");
            builder.Property(t => t.SIGNED_ACTUAL_DATE).HasColumnName("SIGNED_ACTUAL_DATE");
            builder.Property(t => t.ACCEPTED_ACTUAL_DATE).HasColumnName("ACCEPTED_ACTUAL_DATE");
            builder.Property(t => t.SERVICE_PROVIDER_NAME).HasColumnName("SERVICE_PROVIDER_NAME");
            builder.Property(t => t.SHIPMENT_PARENT_ID).HasColumnName("SHIPMENT_PARENT_ID");
            builder.Property(t => t.EXT_SHIPMENT_ID).HasColumnName("EXT_SHIPMENT_ID");
            builder.Property(t => t.CHARGEABLE_KILOMETERS).HasColumnName("CHARGEABLE_KILOMETERS").HasColumnType("decimal(18,6)");
            builder.Property(t => t.SYSTEM_CURRENCY_PSC).HasColumnName("SYSTEM_CURRENCY_PSC");
            // SYSTEM_TOTAL_CHARGE and EXCHANGE_RATE are decimal(18,6). A rate with more than six
            // fraction digits, such as 7.1234567, cannot be held exactly.
            builder.Property(t => t.SYSTEM_TOTAL_CHARGE).HasColumnName("SYSTEM_TOTAL_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.PERIOD_OF_VALIDITY).HasColumnName("PERIOD_OF_VALIDITY");
            builder.Property(t => t.EXCHANGE_RATE).HasColumnName("EXCHANGE_RATE").HasColumnType("decimal(18,6)");
            // INVOICE_UDF_D1 and INVOICE_UDF_D2 get no length or type, unlike the 60-character
            // INVOICE_UDF1–10 strings.
            builder.Property(t => t.INVOICE_UDF_D1).HasColumnName("INVOICE_UDF_D1");
            builder.Property(t => t.INVOICE_UDF_D2).HasColumnName("INVOICE_UDF_D2");
            // EQUIPMENT_ID and EQUIPMENT_TYPE_ID are named here without a length, so any size
            // limit comes from the provider default for their type.
            builder.Property(t => t.EQUIPMENT_ID).HasColumnName("EQUIPMENT_ID");
            builder.Property(t => t.EQUIPMENT_TYPE_ID).HasColumnName("EQUIPMENT_TYPE_ID");
            builder.Property(t => t.NON_SYSTEM_CHARGE).HasColumnName("NON_SYSTEM_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.CARRIER_BY).HasColumnName("CARRIER_BY");
            builder.Property(t => t.TOTAL_NET_CHARGE).HasColumnName("TOTAL_NET_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.TOTAL_TAX_CHARGE).HasColumnName("TOTAL_TAX_CHARGE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.TAX_CATEGORY).HasColumnName("TAX_CATEGORY");
            // TAX_RATE uses decimal(18,6), like TOTAL_NET_CHARGE and TOTAL_TAX_CHARGE above it.
            builder.Property(t => t.TAX_RATE).HasColumnName("TAX_RATE").HasColumnType("decimal(18,6)");
            builder.Property(t => t.PAYMENT_TERMS).HasColumnName("PAYMENT_TERMS");
            builder.Property(t => t.IS_EDI_SYNC_OMS).HasColumnName("IS_EDI_SYNC_OMS");
            // CHARGEABLE_VOLUME_WEIGHT and CHARGEABLE_WEIGHT_VOLUME are distinct columns. A new
            // property needs a name here and, if it is a string, a length rule in the first pass.
            builder.Property(t => t.CHARGEABLE_VOLUME_WEIGHT).HasColumnName("CHARGEABLE_VOLUME_WEIGHT").HasColumnType("decimal(18,6)");
            builder.Property(t => t.CHARGEABLE_WEIGHT_VOLUME).HasColumnName("CHARGEABLE_WEIGHT_VOLUME").HasColumnType("decimal(18,6)");
        }
    }
}
