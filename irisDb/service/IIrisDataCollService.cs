/*
 * Declares one update of the collection record keyed by irid, setting upload code, user and result
 * strings.
 */
namespace BrateTro.irisDb.service
{
    public interface IIrisDataCollService
    {
        int UpdateColldata(long irid, string uploadCode, string upLoadUser, string resUpload);
    }
}
