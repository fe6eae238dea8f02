using BrateTro.insertForm.data.dto;
using BrateTro.irisDb;
using BrateTro.irisDb.model;
using BrateTro.irisDb.service;
using System;

namespace BrateTro.insertForm.data.dataConvert
{
    public class ConvertTool
    {
        public static RequestData GetRequestDataBy(Int64 irId)
        {
            // The service is looked up by name, so the cast throws if that name maps to another
            // type.
            ICollListViewService service = (ICollListViewService)DbService.getEntity("IIrisCollViewService");

            RequestData requestData = new RequestData();

            CollListView irisCollView = service.GetCollListViewById(irId);
            requestData = getRequestDataByIrisCollView(irisCollView);

            return requestData;
        }

        private static RequestData getRequestDataByIrisCollView(CollListView irisCollView)
        {
            RequestData requestData = new RequestData();

            return requestData;
        }
        private static string pfStr(string pf)
        {
            string secStr = "";
            // If there is no dot, the index is -1 and Substring throws. Example: "a.b.jpg" gives
            // "a.b".
            int lashPointIndex = pf.LastIndexOf(".");
            secStr = pf.Substring(0, lashPointIndex);
            return secStr;
        }
        private static string buildYwsj()
        {
            // A 14-digit local time, running from year to second.
            string ywsj = DateTime.Now.ToString("yyyyMMddHHmmss");
            return ywsj;
        }
    }
}
