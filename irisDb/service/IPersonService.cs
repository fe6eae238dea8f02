using System.Data;
using BrateTro.irisDb.model;

namespace BrateTro.irisDb.service
{
    /// <summary>
    /// 人员管理相关操作
    /// </summary>
    public interface IPersonService
    {
        /// <summary>
        /// 获取库中已采集人员个数
        /// </summary>
        /// <returns></returns>
        int GetCountOfPerson();

        /// <summary>
        /// 查询警号是否已存在
        /// </summary>
        /// <param name="staffNo"></param>
        /// <returns>0-不存在 1-存在</returns>
        int IsStaffNoPresent(string staffNo);

        /// <summary>
        /// 根据身份证号查询是否存在
        /// </summary>
        /// <param name="idCardNo"></param>
        /// <returns>0-不存在 1-存在</returns>
        int IsIdCardNoPresent(string idCardNo);

        /// <summary>
        /// 新增人员
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        int AddPerson(Person person);

        /// <summary>
        /// 删除人员
        /// </summary>
        /// <param name="personId"></param>
        /// <returns></returns>
        int DeletePerson(long personId);

        /// <summary>
        /// 查询详情
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="person"></param>
        /// <returns></returns>
        int GetDetail(long personId, ref Person person, ref IrisData irisData);

        /// <summary>
        /// 更新人员
        /// </summary>
        /// <param name="person"></param>
        /// <returns></returns>
        int Update(Person person);

        /// <summary>
        /// 保存人员虹膜码
        /// </summary>
        /// <param name="irisData"></param>
        /// <returns></returns>
        int AddIrisData(IrisData irisData);

        /// <summary>
        /// 查询人员虹膜码
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        int GetAllIrisCode(ref DataTable ds);

        /// <summary>
        /// 删除所有人员和采集表数据
        /// </summary>
        /// <returns></returns>
        int deleteAllData();

        /// <summary>
        /// 更新虹膜采集上传标志
        /// </summary>
        /// <returns></returns>
        int UpdateFlagUpload(long id, string flagUpload);

        /// <summary>
        /// 删除人员以及虹膜数据
        /// </summary>
        /// <returns></returns>
        int deletePersonAndIrisById(long id);
    }
}
