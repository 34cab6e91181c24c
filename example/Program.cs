/*
 * Exercises three contexts against MySQL: each block inserts rows keyed by fresh GUIDs, saves them
 * and reads them back by that key. The first and third blocks pass their own MySqlConnection,
 * while the second leaves the connection to RolemanageContext. The invoice reuses domainName from
 * the second block, so the blocks must run in this order.
 */
using System;
using System.Linq;
using MySqlConnector;
using Quantum.Framework.UnitTest.EFModel.Models;
using SCM.RoleManage.Model.Models;
using TestModel.Models;
using UnitTest.EFModel.Models;

// demoContext on a connection of its caller; reads go to DATA_READ of appsettings.json
string itemGid = Guid.NewGuid().ToString();
using (var db = new demoContext { Connection = new MySqlConnection("Server=127.0.0.1;Database=demo;User Id=quantum;Password=quantum") })
{
    // EnsureCreated builds this model's schema if it is absent; the third block has no such call,
    // so its table must already exist in sample_test.
    db.Database.EnsureCreated();
    db.item.Add(new item { ITEM_GID = itemGid, ITEM_NAME = "pen" });
    db.item_detail.Add(new itemDetail { DETAIL_GID = Guid.NewGuid().ToString(), ITEM_GID = itemGid, DETAIL_NAME = "blue ink" });
    db.warning_item.Add(new warning_item { WI_GUID = Guid.NewGuid().ToString(), QUERY_TEMP_GID = "TEMP1", CREATED_BY = "example", CREATED_DATE = DateTime.Now });
    db.SaveChanges();
    // Single throws if no row or more than one row matches; a fresh GUID key makes exactly one
    // match expected.
    var item = db.item.Single(i => i.ITEM_GID == itemGid);
    var detail = db.item_detail.Single(d => d.ITEM_GID == itemGid);
    // Count covers every warning_item row in the table, not only the one added in this run.
    Console.WriteLine($"item {item.ITEM_NAME} with detail {detail.DETAIL_NAME}; warning items: {db.warning_item.Count()}");
}

// RolemanageContext on the connection strings of appsettings.json
string domainName = "DOMAIN_" + Guid.NewGuid().ToString("N")[..8];
using (var db = new RolemanageContext())
{
    db.Database.EnsureCreated();
    // domainName is "DOMAIN_" plus the first 8 of the 32 hex digits of a GUID, e.g.
    // "DOMAIN_3f2a9c1b".
    db.domains.Add(new domain { DomainName = domainName, TTID = "TT", Currency = "CNY", IsActive = 1, CreatedBy = "example", CreatedDate = DateTime.Now });
    db.SaveChanges();
    var domain = db.domains.Single(d => d.DomainName == domainName);
    Console.WriteLine($"domain {domain.DomainName}, currency {domain.Currency}");
}

// scmtmsContext on a connection of its caller
string invoiceGid = Guid.NewGuid().ToString("N");
using (var db = new scmtmsContext(new MySqlConnection("Server=127.0.0.1;Database=sample_test;User Id=quantum;Password=quantum")))
{
    db.v_list_shipment_invoice.Add(new v_list_shipment_invoice { INVOICE_GID = invoiceGid, INVOICE_ID = "INV001", SHIPMENT_ID = "SH001", ORDER_ID = "OR001", MERCY_GID = "M1", MERCY_ID = "M1", CREATED_BY = "example", DOMAIN_NAME = domainName, TOTAL_CHARGE = 128.5m, CREATED_DATE = DateTime.Now });
    db.SaveChanges();
    var invoice = db.v_list_shipment_invoice.Single(v => v.INVOICE_GID == invoiceGid);
    Console.WriteLine($"invoice {invoice.INVOICE_ID} of shipment {invoice.SHIPMENT_ID}, total charge {invoice.TOTAL_CHARGE}");
}
