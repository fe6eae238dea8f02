/*
 * Carries one record's values as a mutable object, with each private field read and written
 * through a camelCase property that does no checking. Its fields are all found by name and type in
 * IrisCollView, except that it holds Q_L where IrisCollView holds Q_I, and its properties are
 * camelCase where IrisCollView's are snake_case. Unset string fields are null, and the long,
 * decimal and DateTime fields fall back to 0, 0m and DateTime.MinValue.
 */
using System;

namespace BrateTro.irisDb.model
{
    /// <summary>
    /// Has no constructor or methods, so an instance is filled one property at a time and nothing
    /// enforces that related values arrive together.
    /// </summary>
    public class IrisDataColl
    {

        /// <summary>
        /// IR_ID, S_ID and COLL_ID are longs, so a 0 read back cannot be told apart from a value
        /// that was never assigned.
        /// </summary>
        private long IR_ID;
        private long S_ID;
        private String TEL1;
        private String TEL2;
        private String FLG_CER;
        private String COLL_NAME;
        private long COLL_ID;
        /// <summary>
        /// Q_L and Q_R are decimals that default to 0m; Q_L is exposed as qL and has no Q_I
        /// counterpart in this class.
        /// </summary>
        private decimal Q_L;
        private decimal Q_R;
        private String REASON_COLL_DESC;
        private String COLL_TYPE;
        private String COLL_REASON;
        private String DEF_REASON;
        /// <summary>
        /// FLG_FORCE and the other FLG_ fields are strings, not bool, so their text is kept
        /// verbatim and callers compare against string values.
        /// </summary>
        private String FLG_FORCE;
        private String FLG_SYNC;
        private String FLG_UPLOAD;
        private String FLG_FOCUS;
        /// <summary>
        /// FOCUS_END_DATE and COLL_TIME are DateTime structs, so each holds DateTime.MinValue until
        /// assigned and neither can carry a null.
        /// </summary>
        private DateTime FOCUS_END_DATE;
        private String FOCUS_REMARKS;
        private String COLL_PLACE;
        private String FLG_WO;
        private String COLL_WAY;
        private String IS_CER;
        private DateTime COLL_TIME;
        private String ST_NAME;
        private String ST_TYPE;
        private String DEV_TYPE;
        private String DEV_CODE;
        private String DEV_FIRM;
        private String COLL_NUM;
        private String FLG_FORCE_PERSON;
        private String COLL_SPEND;

        /// <summary>
        /// Properties are declared in a different order from the fields, but each one reads and
        /// writes only the field named in its own body.
        /// </summary>
        public String collSpend
        {
            get { return COLL_SPEND; }
            set { COLL_SPEND = value; }
        }
        public String flgForcePerson
        {
            get { return FLG_FORCE_PERSON; }
            set { FLG_FORCE_PERSON = value; }
        }
        public String collNum
        {
            get { return COLL_NUM; }
            set { COLL_NUM = value; }
        }
        public String devFirm
        {
            get { return DEV_FIRM; }
            set { DEV_FIRM = value; }
        }
        public String devCode
        {
            get { return DEV_CODE; }
            set { DEV_CODE = value; }
        }
        public String devType
        {
            get { return DEV_TYPE; }
            set { DEV_TYPE = value; }
        }
        public String stType
        {
            get { return ST_TYPE; }
            set { ST_TYPE = value; }
        }
        public String stName
        {
            get { return ST_NAME; }
            set { ST_NAME = value; }
        }
        public DateTime collTime
        {
            get { return COLL_TIME; }
            set { COLL_TIME = value; }
        }
        public String isCer
        {
            get { return IS_CER; }
            set { IS_CER = value; }
        }
        public String collWay
        {
            get { return COLL_WAY; }
            set { COLL_WAY = value; }
        }
        public long irId
        {
            get { return IR_ID; }
            set { IR_ID = value; }
        }
        public long sId
        {
            get { return S_ID; }
            set { S_ID = value; }
        }
        public String tel1
        {
            get { return TEL1; }
            set { TEL1 = value; }
        }
        public String tel2
        {
            get { return TEL2; }
            set { TEL2 = value; }
        }
        public String flgCer
        {
            get { return FLG_CER; }
            set { FLG_CER = value; }
        }
        public String collName
        {
            get { return COLL_NAME; }
            set { COLL_NAME = value; }
        }
        public long collId
        {
            get { return COLL_ID; }
            set { COLL_ID = value; }
        }
        /// <summary>
        /// Backed by Q_L; IrisCollView's matching property is q_i over Q_I, so a copy between the
        /// two classes has to pair them explicitly.
        /// </summary>
        public decimal qL
        {
            get { return Q_L; }
            set { Q_L = value; }
        }
        public decimal qR
        {
            get { return Q_R; }
            set { Q_R = value; }
        }
        public String reasonCollDesc
        {
            get { return REASON_COLL_DESC; }
            set { REASON_COLL_DESC = value; }
        }
        public String collType
        {
            get { return COLL_TYPE; }
            set { COLL_TYPE = value; }
        }
        public String defReason
        {
            get { return DEF_REASON; }
            set { DEF_REASON = value; }
        }
        public String flgForce
        {
            get { return FLG_FORCE; }
            set { FLG_FORCE = value; }
        }
        public String flgSync
        {
            get { return FLG_SYNC; }
            set { FLG_SYNC = value; }
        }
        public String flgUpload
        {
            get { return FLG_UPLOAD; }
            set { FLG_UPLOAD = value; }
        }
        public String flgFocus
        {
            get { return FLG_FOCUS; }
            set { FLG_FOCUS = value; }
        }
        public DateTime focusEndDate
        {
            get { return FOCUS_END_DATE; }
            set { FOCUS_END_DATE = value; }
        }
        public String focusRemarks
        {
            get { return FOCUS_REMARKS; }
            set { FOCUS_REMARKS = value; }
        }
        public String collReason
        {
            get { return COLL_REASON; }
            set { COLL_REASON = value; }
        }
        public String collPlace
        {
            get { return COLL_PLACE; }
            set { COLL_PLACE = value; }
        }
        public String flgWo
        {
            get { return FLG_WO; }
            set { FLG_WO = value; }
        }

    }
}
