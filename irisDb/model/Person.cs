/*
 * Holds a person's values as plain properties over private upper-case fields, with no logic beyond
 * get and set. Its property names and types match the person part of CollListView (name, sex,
 * idCardNo, birthday, deptId, staffNo, addr, cerAuth, photoData, nation, remarks) and also
 * collType, collTime and flagUpload. Values therefore move between the two classes only by copying
 * one property at a time. Strings default to null, longs to 0 and DateTime values to
 * DateTime.MinValue.
 */
using System;

namespace BrateTro.irisDb.model
{
    public class Person
    {
        private long ID;
        public long id
        {
            get { return ID; }
            set { ID = value; }
        }

        /// <summary>
        /// An unset createtime reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime CREATETIME;
        public DateTime createtime
        {
            get { return CREATETIME; }
            set { CREATETIME = value; }
        }

        private string NAME;
        public string name
        {
            get { return NAME; }
            set { NAME = value; }
        }

        private string SEX;
        public string sex
        {
            get { return SEX; }
            set { SEX = value; }
        }

        private string ID_CARD_NO;
        public string idCardNo
        {
            get { return ID_CARD_NO; }
            set { ID_CARD_NO = value; }
        }

        private string REMARKS;
        public string remarks
        {
            get { return REMARKS; }
            set { REMARKS = value; }
        }

        private string NATION;
        public string nation
        {
            get { return NATION; }
            set { NATION = value; }
        }

        private DateTime BIRTHDAY;
        public DateTime birthday
        {
            get { return BIRTHDAY; }
            set { BIRTHDAY = value; }
        }

        /// <summary>
        /// deptId is a long and is 0 when unassigned.
        /// </summary>
        private long DEPTID;
        public long deptId
        {
            get { return DEPTID; }
            set { DEPTID = value; }
        }

        private string STAFF_NO;
        public string staffNo
        {
            get { return STAFF_NO; }
            set { STAFF_NO = value; }
        }

        private string ADDR;
        public string addr
        {
            get { return ADDR; }
            set { ADDR = value; }
        }

        private string CER_AUTH;
        public string cerAuth
        {
            get { return CER_AUTH; }
            set { CER_AUTH = value; }
        }

        /// <summary>
        /// photoData is text, so binary content has to be encoded before it is stored.
        /// </summary>
        private string PHOTO_DATA;
        public string photoData
        {
            get { return PHOTO_DATA; }
            set { PHOTO_DATA = value; }
        }


        

        /// <summary>
        /// collType and flagUpload are unchecked strings, so any value or null is kept.
        /// </summary>
        private string COLL_TYPE;
        public string collType
        {
            get { return COLL_TYPE; }
            set { COLL_TYPE = value; }
        }

        private DateTime COLL_TIME;
        public DateTime collTime
        {
            get { return COLL_TIME; }
            set { COLL_TIME = value; }
        }

        private string FLAG_UPLOAD;
        public string flagUpload
        {
            get { return FLAG_UPLOAD; }
            set { FLAG_UPLOAD = value; }
        }
    }
}
