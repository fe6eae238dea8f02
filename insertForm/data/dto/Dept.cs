/*
 * Holds a department's name, code, address and index, loaded from application configuration when
 * an instance is created and changeable afterwards through plain get/set properties.
 */
namespace BrateTro.insertForm.data.dto
{
    public class Dept
    {
        private string deptName;

        private string deptCode;

        private string deptAddr;

        private string deptIndex;

        public Dept()
        {
            // Each value is read by its own key through ConfigHelper.GetAppConfig and assigned
            // through the matching property setter. A new Dept therefore holds the configuration
            // values as they were when it was constructed.
            DeptName = ConfigHelper.GetAppConfig("DeptName");
            DeptCode = ConfigHelper.GetAppConfig("DeptCode");
            DeptAddr = ConfigHelper.GetAppConfig("DeptAddr");
            DeptIndex = ConfigHelper.GetAppConfig("DeptIndex");
        }

        public string DeptName
        {
            get
            {
                return deptName;
            }
            set
            {
                deptName = value;
            }
        }


        public string DeptCode
        {
            get
            {
                return deptCode;
            }
            set
            {
                deptCode = value;
            }
        }

        public string DeptAddr
        {
            get
            {
                return deptAddr;
            }
            set
            {
                deptAddr = value;
            }
        }

        public string DeptIndex
        {
            get
            {
                return deptIndex;
            }
            set
            {
                deptIndex = value;
            }
        }
    }
}
