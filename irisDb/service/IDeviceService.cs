using System.Data;
using BrateTro.irisDb.model;

namespace BrateTro.irisDb.service
{
    /// <summary>
    /// 设备管理相关操作
    /// </summary>
    public interface IDeviceService
    {
        /// <summary>
        /// 新增设备
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        int AddDevice(Device device);

        /// <summary>
        /// 编辑设备信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="ip"></param>
        /// <returns></returns>
        int EditDevice(long id, string deviceCode, string ip, string port, string remarks);

        /// <summary>
        /// 根据ID查询详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Device GetDetailById(long id);

        /// <summary>
        /// 删除设备信息
        /// </summary>
        /// <param name="id">设备ID</param>
        /// <returns></returns>
        int Delete(long id);

        /// <summary>
        /// 分页查询设备信息
        /// </summary>
        /// <param name="baseNum"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        DataTable GetDevices(int baseNum, int i, string searchStr);

        /// <summary>
        /// 查询设备信息总数
        /// </summary>
        /// <returns></returns>
        int GetCount(string searchStr);

        /// <summary>
        /// 根据IP地址查询是否存在设备信息
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        int GetDeviceByIp(string ip);
    }
}
