/*
 * Holds one sys_device row as settable properties; Id is a long and Port is text.
 */
namespace BrateTro.irisDb.model
{
    /// <summary>
    /// 设备，对应sys_device表
    /// </summary>
    public class Device
    {
        public long Id { get; set; }

        public string DeviceCode { get; set; }

        public string Ip { get; set; }

        public string Port { get; set; }

        public string Remarks { get; set; }
    }
}
