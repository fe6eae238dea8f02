/*
 * Interface supplying locally stored iris codes as a table, and person details by id.
 */
using System.Data;

namespace BrateTro.irisDb.service
{
    /// <summary>
    /// 比对识别相关操作
    /// </summary>
    public interface IRecognitionService
    {
        /// <summary>
        /// 从本地获取人员虹膜码并转换为字节数组集合
        /// </summary>
        /// <returns></returns>
        DataTable getAllIrisCodeLocal();

        /// <summary>
        /// The department name and person come back through the ref arguments, alongside the int
        /// result.
        /// </summary>
        int GetInfoById(long personId, ref string deptName, ref BrateTro.irisDb.model.Person person);
    }
}
