/*
 * Declares one operation that synchronizes a list of RequestData, returning an int.
 */
using System.Collections.Generic;
using BrateTro.insertForm.data.dto;

namespace BrateTro.insertForm.service
{
    public interface IDataSynchService
    {
        int synchIrisCollData(List<RequestData> requestDatas);
    }
}
