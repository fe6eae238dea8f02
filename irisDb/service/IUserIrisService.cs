/*
 * Declares person and iris-data operations that report through int results. These cover counting
 * people, checking an ID card number, adding and deleting persons, reading a person's details into
 * ref arguments, adding collection and iris records, and producing a collection number.
 */
using BrateTro.irisDb.model;
using System;

namespace BrateTro.irisDb.service
{
    public interface IUserIrisService
    {
        int GetCountOfPerson();
        int IsIDCardNoPresent(string sIDCardNo);
        int AddPerson(Person person, PersonExt personExt);
      
       //删除该用户信息
       int DeletePerson(Int64 personId);
        /// <summary>
        /// 获得用户详细信息
        /// </summary>
        /// <param name="personId"></param>
        /// <param name="person"></param>
        /// <param name="personExt"></param>
        /// <param name="irisDataColl"></param>
        /// <param name="irisData"></param>
        /// <returns></returns>
        int GetDetail(long personId, ref Person person, ref PersonExt personExt, ref IrisDataColl irisDataColl, ref IrisData irisData);

        /// <summary>
        /// Update takes the same Person, PersonExt and IrisDataColl records that GetDetail fills,
        /// but not IrisData.
        /// </summary>
        int Update(Person person, PersonExt personExt, IrisDataColl irisDataColl);

       
        int AddIrisDataColl(IrisDataColl irisDataColl);

        int AddIrisData(IrisData irisData);

        String getCollNum();
    }
}
