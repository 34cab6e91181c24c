/*
 * Checks that RolemanageContext's model holds only the domain entity, and that a domain row saved
 * by one context is read back by a fresh one.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SCM.RoleManage.Model.Models;
using UnitTest.EFModel.Models;
using Xunit;

namespace UnitTest.EFModel.Tests
{
    public class RolemanageContextTests
    {
        [Fact]
        public void ModelHoldsOnlyDomain()
        {
            using var db = new RolemanageContext();
            // Single throws if the model holds any entity type besides domain.
            Assert.Equal(typeof(domain), db.Model.GetEntityTypes().Single().ClrType);
        }

        [Fact]
        public void SavesAndReadsDomain()
        {
            // The N format gives 32 hex digits without hyphens, so each run uses a new domain
            // name.
            string name = "D" + Guid.NewGuid().ToString("N");
            using (var db = new RolemanageContext())
            {
                db.Database.EnsureCreated();
                db.domains.Add(new domain { DomainName = name, TTID = "TT", CreatedBy = "test", CreatedDate = new DateTime(2026, 12, 11), IsActive = 1 });
                db.SaveChanges();
            }
            using (var db = new RolemanageContext())
                Assert.Equal("test", db.domains.Single(d => d.DomainName == name).CreatedBy);
        }
    }
}
