using Microsoft.EntityFrameworkCore;

namespace UnitTest.EFModel.Models
{
    partial class RolemanageContext
    {

        //只有基础构造函数
        public RolemanageContext()
        {
        }
    }

}
