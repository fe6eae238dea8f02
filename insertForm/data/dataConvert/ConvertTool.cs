/*
 * Looks up a record by its numeric id through a service taken from DbService and turns it into a
 * RequestData; two helpers cut a name at its last dot and stamp the local time.
 */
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
            // The string key picks the service, and the cast throws InvalidCastException if the
            // returned object is not an ICollListViewService.
            ICollListViewService service = (ICollListViewService)DbService.getEntity("IIrisCollViewService");

            CollListView irisCollView = service.GetCollListViewById(irId);
            return getRequestDataByIrisCollView(irisCollView);
        }

        private static RequestData getRequestDataByIrisCollView(CollListView irisCollView)
        {
            return new RequestData();
        }
        private static string pfStr(string pf)
        {
            // With no dot, LastIndexOf gives -1 and Substring throws ArgumentOutOfRangeException;
            // "a.b.txt" gives "a.b".
            int lashPointIndex = pf.LastIndexOf(".");
            return pf.Substring(0, lashPointIndex);
        }
        private static string buildYwsj()
        {
            // Fourteen digits in local time on a 24-hour clock, year first, so such stamps sort in
            // time order.
            return DateTime.Now.ToString("yyyyMMddHHmmss");
        }
    }
}
