/*
 * Holds one row of values as plain properties, each public lower-camel property reading and
 * writing a private upper-case field with no checks or conversion. The in-file comments group the
 * fields: id and delflag come from the collection table, and the staff fields from the person
 * table. These include the same names as Person plus collection fields (collTime, collType,
 * flagUpload, irisId) and four iris and four image strings. Unset strings read as null, longs as 0
 * and DateTime fields as DateTime.MinValue.
 */
using System;

namespace BrateTro.irisDb.model
{
    /// <summary>
    /// A caller has to fill each property by itself, because the class has no constructor or copy
    /// logic.
    /// </summary>
    public class CollListView
    {
        //采集表
        private long ID;
        public long id
        {
            get { return ID; }
            set { ID = value; }
        }

        /// <summary>
        /// delflag is an unchecked string, so any value, including null, is accepted.
        /// </summary>
        private String DELFLAG;
        public String delflag
        {
            get { return DELFLAG; }
            set { DELFLAG = value; }
        }
        
        //人员表
        private string STAFF_NO;
        public String staffNo
        {
            get { return STAFF_NO; }
            set { STAFF_NO = value; }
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

        /// <summary>
        /// deptId is a long, so 0 means either never set or an actual 0.
        /// </summary>
        private long DEPTID;
        public long deptId
        {
            get { return DEPTID; }
            set { DEPTID = value; }
        }

        private string ID_CARD_NO;
        public string idCardNo
        {
            get { return ID_CARD_NO; }
            set { ID_CARD_NO = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unset birthday is DateTime.MinValue and never null;
        /// callers cannot tell missing from that date.
        /// </summary>
        private DateTime BIRTHDAY;
        public DateTime birthday
        {
            get { return BIRTHDAY; }
            set { BIRTHDAY = value; }
        }

        private string REMARKS;
        public string remarks
        {
            get { return REMARKS; }
            set { REMARKS = value; }
        }

        /// <summary>
        /// photoData is a string here, not a byte array, so any binary content must already be
        /// encoded as text before it is set.
        /// </summary>
        private string PHOTO_DATA;
        public string photoData
        {
            get { return PHOTO_DATA; }
            set { PHOTO_DATA = value; }
        }

        private string NATION;
        public string nation
        {
            get { return NATION; }
            set { NATION = value; }
        }
        private string CER_AUTH;
        public string cerAuth
        {
            get { return CER_AUTH; }
            set { CER_AUTH = value; }
        }
        private string ADDR;
        public string addr
        {
            get { return ADDR; }
            set { ADDR = value; }
        }
        /// <summary>
        /// Like birthday, collTime reads as DateTime.MinValue when never assigned.
        /// </summary>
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
        private string COLL_TYPE;
        public string collType
        {
            get { return COLL_TYPE; }
            set { COLL_TYPE = value; }
        }
        /// <summary>
        /// irisId is a long; 0 is the default when nothing was assigned.
        /// </summary>
        private long IRIS_ID;
        public long irisId
        {
            get { return IRIS_ID; }
            set { IRIS_ID = value; }
        }
        /// <summary>
        /// irisL1, irisL2, irisR1 and irisR2 are strings here, while IrisData has properties of the
        /// same names typed byte[], so moving values between the two needs a conversion this class
        /// does not provide.
        /// </summary>
        private string IRIS_L1;
        public string irisL1
        {
            get { return IRIS_L1; }
            set { IRIS_L1 = value; }
        }
        private string IRIS_L2;
        public string irisL2
        {
            get { return IRIS_L2; }
            set { IRIS_L2 = value; }
        }
        private string IRIS_R1;
        public string irisR1
        {
            get { return IRIS_R1; }
            set { IRIS_R1 = value; }
        }
        private string IRIS_R2;
        public string irisR2
        {
            get { return IRIS_R2; }
            set { IRIS_R2 = value; }
        }
        /// <summary>
        /// The four image fields are strings, the same type as the matching image properties in
        /// IrisData.
        /// </summary>
        private string IMAGE_L1_DATA;
        public string imageL1Data
        {
            get { return IMAGE_L1_DATA; }
            set { IMAGE_L1_DATA = value; }
        }
        private string IMAGE_L2_DATA;
        public string imageL2Data
        {
            get { return IMAGE_L2_DATA; }
            set { IMAGE_L2_DATA = value; }
        }
        private string IMAGE_R1_DATA;
        public string imageR1Data
        {
            get { return IMAGE_R1_DATA; }
            set { IMAGE_R1_DATA = value; }
        }
        private string IMAGE_R2_DATA;
        public string imageR2Data
        {
            get { return IMAGE_R2_DATA; }
            set { IMAGE_R2_DATA = value; }
        }

        /// <summary>
        /// simplename has the same name as the SIMPLENAME column that GetDepts reads from sys_dept.
        /// </summary>
        private string SIMPLENAME;
        public string simplename
        {
            get { return SIMPLENAME; }
            set { SIMPLENAME = value; }
        }
    }
}
