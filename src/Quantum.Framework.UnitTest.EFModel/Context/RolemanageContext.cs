/*
 * An EF Core context over domain rows that filters configuration classes: a type is accepted only
 * when it implements IEntityTypeConfiguration<E> for an E that the context exposes as a DbSet
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Quantum.FrameWorkCore.EFEx;
using SCM.RoleManage.Model.Models;
using SCM.RoleManage.Model.Models.Mapping;

namespace UnitTest.EFModel.Models
{
    public partial class RolemanageContext : QuantumDbContext
    {
        protected override DeploymentType DeploymentType => DeploymentType.DATA_WRITE | DeploymentType.DATA_READ;

        public DbSet<domain> domains { get; set; }

        /// <summary>
        /// Null until the first call, then cached for the life of this instance; here it holds the
        /// single type domain.
        /// </summary>
        List<Type> DbSetTypes = null;
        protected override bool ModelBuilderApplyConfigurations(Type t)
        {
            //修复生成的实体中包含非数据库表实体，
            //反射获取所有 DbSet<T> ，第一次执行时将所有type放DbSetTypes
            if (DbSetTypes == null)
            {
                DbSetTypes = this.GetType().GetProperties()
                 .Where(x => x.PropertyType.IsGenericType && x.PropertyType.GetGenericTypeDefinition().Equals(typeof(DbSet<>)))
                 .Select(x => x.PropertyType.GenericTypeArguments[0]).ToList();  //实体类型
            }
            // Only the first matching interface is checked. For example, domainMap yields domain,
            // which is listed, so the result is true; warning_itemMap yields warning_item, which
            // is not listed, so the result is false.
            var type = t.FindInterfaces((x, o) => x.IsGenericType && x.GetGenericTypeDefinition().Equals(typeof(IEntityTypeConfiguration<>)), null).FirstOrDefault();
            if (type == null)
                return false;//非实体配置类，不应用
            var entityType = type.GenericTypeArguments[0];//type为IEntityTypeConfiguration<实体类型>; 获取实体类型
            return DbSetTypes.Any(x => x.Equals(entityType));//判断是否被声明的实体（是否是真实实体），若是则继续执行
        }

    }
}
