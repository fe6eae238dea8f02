//服务配置类
namespace BrateTro.insertForm.data.dto
{
    public class SyServer
    {
        /// <summary>
        /// The first settings group, the Sy fields, holds host, port, request id and key for one
        /// server, all kept as strings.
        /// </summary>
        private string syServerIp;
        private string syServerPort;
        private string syRequestId;
        private string syRequestKey;
        /// <summary>
        /// The second group, for the Ga server, has the same four settings plus a request version.
        /// </summary>
        private string gaServerIp;
        private string gaServerPort;
        private string gaRequestId;
        private string gaRequestKey;
        private string gaRequestVersion;

        /// <summary>
        /// Each new instance reads all nine settings from app config, each under a key spelled like
        /// its property; whatever GetAppConfig returns is stored as is, with no parsing or check,
        /// so a port stays text.
        /// </summary>
        public SyServer()
        {
            // Assigning through the properties here has the same effect as assigning the fields,
            // since every setter only stores the value.
            SyServerIp = ConfigHelper.GetAppConfig("SyServerIp");
            SyServerPort = ConfigHelper.GetAppConfig("SyServerPort");
            SyRequestId = ConfigHelper.GetAppConfig("SyRequestId");
            SyRequestKey = ConfigHelper.GetAppConfig("SyRequestKey");

            GaServerIp = ConfigHelper.GetAppConfig("GaServerIp");
            GaServerPort = ConfigHelper.GetAppConfig("GaServerPort");
            GaRequestId = ConfigHelper.GetAppConfig("GaRequestId");
            GaRequestKey = ConfigHelper.GetAppConfig("GaRequestKey");
            GaRequestVersion = ConfigHelper.GetAppConfig("GaRequestVersion");
     
        }

        /// <summary>
        /// Every property below is a plain get/set over its backing field, so callers may overwrite
        /// any loaded value after construction and nothing checks it.
        /// </summary>
        public string SyServerIp
        {
            get
            {
                return syServerIp;
            }

            set
            {
                syServerIp = value;
            }
        }

        public string SyServerPort
        {
            get
            {
                return syServerPort;
            }

            set
            {
                syServerPort = value;
            }
        }

        public string SyRequestId
        {
            get
            {
                return syRequestId;
            }

            set
            {
                syRequestId = value;
            }
        }

        public string SyRequestKey
        {
            get
            {
                return syRequestKey;
            }

            set
            {
                syRequestKey = value;
            }
        }
        
        public string GaServerIp
        {
            get
            {
                return gaServerIp;
            }

            set
            {
                gaServerIp = value;
            }
        }

        public string GaServerPort
        {
            get
            {
                return gaServerPort;
            }

            set
            {
                gaServerPort = value;
            }
        }

        public string GaRequestId
        {
            get
            {
                return gaRequestId;
            }

            set
            {
                gaRequestId = value;
            }
        }

        public string GaRequestKey
        {
            get
            {
                return gaRequestKey;
            }

            set
            {
                gaRequestKey = value;
            }
        }

        /// <summary>
        /// Only the Ga group has a version setting; the Sy group has no counterpart.
        /// </summary>
        public string GaRequestVersion
        {
            get
            {
                return gaRequestVersion;
            }

            set
            {
                gaRequestVersion = value;
            }
        }
    }
}
