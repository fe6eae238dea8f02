/*
 * Declares queries over collection records. They return a DataTable chosen by two ints and a
 * search string, a count for that search string, the list of IrId strings, and one IrisCollView
 * looked up by irid.
 */
using BrateTro.irisDb.model;
using System;
using System.Collections.Generic;
using System.Data;

namespace BrateTro.irisDb.service
{
    public interface IIrisCollViewService
    {
        /// <summary>
        /// 获得采集信息
        /// </summary>
        /// <param name="baseNum"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        DataTable GetColl(int baseNum, int i, string searchStr);
        int GetCollCount(string searchStr);

        List<String> GetIrIdList();

        IrisCollView GetIrisCollViewByIrid(long irid);
    }
}
