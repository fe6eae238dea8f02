using System.Data;

namespace BrateTro.irisDb.service
{
    /// <summary>
    /// 警单位相关操作
    /// </summary>
    public interface IDeptService
    {
        /// <summary>
        /// 新增警单位
        /// </summary>
        /// <param name="dept"></param>
        /// <returns></returns>
        int AddDept(BrateTro.irisDb.model.Dept dept);

        /// <summary>
        /// 清空警单位表
        /// </summary>
        /// <returns></returns>
        int clearDept();

        /// <summary>
        /// 查询警单位
        /// </summary>
        /// <returns></returns>
        DataTable GetDepts();
    }
}
