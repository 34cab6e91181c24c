/*
 * Flag values for write and read databases; combined they give 3.
 */
using System;

namespace Quantum.FrameWorkCore.EFEx
{
    /// <summary>
    /// 数据库部署方式：写库、读库
    /// </summary>
    [Flags]
    public enum DeploymentType
    {
        DATA_WRITE = 1,
        DATA_READ = 2
    }
}
