using System.Data;
using BrateTro.irisDb.model;

namespace BrateTro.irisDb.service
{
    /// <summary>
    /// The userId in editPassword is the numeric record id. In EditUser and GetUserCountByUserId it
    /// is the string account name. reSetPassword takes only the id, with no new password. GetUsers
    /// pages with baseNum and i, and GetCount gives the total for the pager. login takes a User and
    /// returns one.
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// 新增用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        int AddUser(User user);

        /// <summary>
        /// 修改用户信息
        /// </summary>
        /// <param name="id">要修改的用户ID</param>
        /// <returns></returns>
        int EditUser(long id, string userId, string name, string policeId, string userNumber);

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        int editPassword(long userId, string password);

        /// <summary>
        /// 根据用户名查询是否有重复
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        int GetUserCountByUserId(string user_id);

        /// <summary>
        /// 重置登号密码
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        int reSetPassword(long id);

        /// <summary>
        /// 删除账号
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        int Delete(long id);

        /// <summary>
        /// 查询用户列表
        /// </summary>
        /// <param name="baseNum"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        DataTable GetUsers(int baseNum, int i);

        /// <summary>
        /// 查询账户总数
        /// </summary>
        /// <returns></returns>
        int GetCount();

        /// <summary>
        /// 登录 
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        User login(User user);
    }
}
