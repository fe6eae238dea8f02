namespace BrateTro.insertForm.data.dto
{
    /// <summary>
    /// 上传采集数据的请求体
    /// </summary>
    public class RequestData
    {
    }
}
