/*
 * Interface for search-filtered collection list queries with paging, a matching count, a list of
 * id strings, and lookup of one record by long id.
 */
using System.Collections.Generic;
using System.Data;

namespace BrateTro.irisDb.service
{
    public interface ICollListViewService
    {
        DataTable GetCollList(int baseNum, int i, string searchStr);

        int GetCollCount(string searchStr);

        List<string> GetIrIdList();

        BrateTro.irisDb.model.CollListView GetCollListViewById(long irid);

    }
}
