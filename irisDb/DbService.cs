/*
 * Turns an interface name into a new service object on every call. Only the user and iris
 * collection services switch on the sqlType setting; the other five names always get SQLite.
 * Callers cast the object to the interface.
 */
using BrateTro.irisDb.service.mySqlImpl;
using BrateTro.irisDb.service.sqliteImpl;

namespace BrateTro.irisDb
{
    public class DbService
    {
        /// <summary>
        /// 根据接口名获取服务实现，sqlType为mysql时有MySQL实现的服务用MySQL，其余用SQLite
        /// </summary>
        public static object getEntity(string interfaceName)
        {
            // Read on each call and compared exactly, so "MySQL" in the config selects SQLite.
            bool mysql = ConfigHelper.GetAppConfig("sqlType") == "mysql";
            switch (interfaceName)
            {
                case "IPersonService":
                    return new PersonService_SqliteImpl();
                case "IRecognitionService":
                    return new RecognitionService_SqliteImpl();
                case "ICollListViewService":
                    return new CollListViewService_SqliteImpl();
                case "IDeptService":
                    return new DeptService_SqliteImpl();
                case "IDeviceService":
                    return new DeviceService_SqliteImpl();
                case "IUserService":
                    // The cast to object gives both branches of the conditional one type.
                    return mysql ? (object)new UserService_MysqlImpl() : new UserService_SqliteImpl();
                case "IIrisDataCollService":
                    return mysql ? (object)new IrisDataCollService_MysqlImpl() : new IrisDataCollService_SqliteImpl();
            }
            // Any other name yields null, which the caller's cast passes through unchanged.
            return null;
        }
    }
}
