/*
 * Holds one flat row of values as a mutable object, with no logic, validation or conversion in any
 * accessor: each private field is read and written through a public property whose name mostly
 * follows the field's. Many of its fields have the same names and types as fields in IrisDataColl
 * and PersonExt, so one instance can carry values that those two classes hold separately. Fields
 * never set keep their type's default: strings stay null, long and decimal fields stay 0, and
 * DateTime fields stay DateTime.MinValue, so none of them can record a null database value.
 */
using System;

namespace BrateTro.irisDb.model
{
    /// <summary>
    /// Has no constructor beyond the implicit one and no methods, so an instance starts with every
    /// field at its default and is filled one property at a time; nothing checks that related
    /// fields are set together.
    /// </summary>
    public class IrisCollView
    {
        /// <summary>
        /// Most fields from here to FLG_FORCE_PERSON share names and types with IrisDataColl's
        /// fields; that class's properties are camelCase (irId, collTime) where these are
        /// snake_case (ir_id, coll_time), so copying between them needs an explicit mapping.
        /// </summary>
        private long IR_ID;
        private long S_ID;
        private String TEL1;
        private String TEL2;
        private String DEV_TYPE;
        private DateTime COLL_TIME;
        private String DEV_CODE;
        private String DEV_FIRM;
        /// <summary>
        /// FLG_CER, FLG_WO and the other FLG_ fields are strings rather than bool, so whatever text
        /// the source supplies is kept verbatim and any test of a flag has to compare strings.
        /// </summary>
        private String FLG_CER;
        private String COLL_NUM;
        private String FLG_WO;
        /// <summary>
        /// A long defaults to 0, so 0 here cannot be told apart from a value never assigned; the
        /// same holds for IR_ID, S_ID, COLL_ID, UPLOAD_USER, ID, DEPTID, OPRATION_ID, TARGET_ID,
        /// IR_ID_DT and S_ID_DT.
        /// </summary>
        private long ST_ID;
        private String COLL_NAME;
        private long COLL_ID;
        private String COLL_REASON;
        /// <summary>
        /// Q_I and Q_R are decimals, which keep exact base-10 digits and default to 0m, so an unset
        /// value reads as 0.
        /// </summary>
        private decimal Q_I;
        private decimal Q_R;
        private String REASON_COLL_DESC;
        private String PATH_CER;
        private String COLL_TYPE;
        private String DEF_REASON;
        private String DEF_TYPE;
        private String IS_CER;
        private String FLG_FORCE;
        private String FLG_SYNC;
        private String FLG_UPLOAD;
        private long UPLOAD_USER;
        /// <summary>
        /// Like COLL_TIME, FOCUS_END_DATE, CREATETIME, UPDATETIME and BIRTHDAY, this is a DateTime
        /// struct that holds DateTime.MinValue until assigned.
        /// </summary>
        private DateTime UPLOAD_TIME;
        private String RES_UPLOAD;
        private String COLL_STATE;
        private String COLL_WAY;
        private String FLG_FOCUS;
        private String FALL_REASON;
        /// <summary>
        /// ST_X and ST_Y are kept as strings, so any numeric use requires the caller to parse them.
        /// </summary>
        private String ST_X;
        private String ST_Y;
        private String PHOTOD;
        private String COLL_SPEND;
        private String FLG_DEL;
        /// <summary>
        /// Of the four IMAGE_ fields, only IMAGE_L1 and IMAGE_R1 have companion fields
        /// (IMAGE_L1_DATA and IMAGE_R1_DATA at the end of the class); IMAGE_L2 and IMAGE_R2 have
        /// none.
        /// </summary>
        private String IMAGE_L1;
        private String IMAGE_L2;
        private String IMAGE_R1;
        private String IMAGE_R2;
        private String COLL_PLACE;
        private DateTime FOCUS_END_DATE;
        private String FOCUS_REMARKS;
        private String ST_NAME;
        private String ST_TYPE;
        private String FLG_FORCE_PERSON;
        /// <summary>
        /// From ID to PHOTO_DATA, some property names switch to camelCase (createTime, upDateTime,
        /// deptId, photoP) while the rest stay snake_case, so a lookup by property name must use
        /// the exact spelling of each one.
        /// </summary>
        private long ID;
        private String DELFLAG;
        private DateTime CREATETIME;
        private DateTime UPDATETIME;
        private String NAME;
        private String SEX;
        private long DEPTID;
        private String ID_CARD_NO;
        private String REMARKS;
        private String PERSON_TYPE;
        private String PERSON_CODE;
        private String PHOTOP;
        private long OPRATION_ID;
        private String DUTY;
        private String NATION;
        private DateTime BIRTHDAY;
        private String CARD_TYPE;
        private String PHOTO_DATA;
        /// <summary>
        /// TARGET_ID and COLUMN_1 to COLUMN_7 match PersonExt's fields by name and type; PersonExt
        /// exposes them as targetId and column1 to column7 where this class uses target_id and
        /// column_1 to column_7.
        /// </summary>
        private long TARGET_ID;
        private String COLUMN_1;
        private String COLUMN_2;
        private String COLUMN_3;
        private String COLUMN_4;
        private String COLUMN_5;
        private String COLUMN_6;
        private String COLUMN_7;
        /// <summary>
        /// IR_ID_DT and S_ID_DT are independent of IR_ID and S_ID; no accessor copies one into the
        /// other.
        /// </summary>
        private long IR_ID_DT;
        private long S_ID_DT;
        private String IMAGE_L1_DATA;
        private String IMAGE_R1_DATA;

        /// <summary>
        /// From here on, each setter stores the value exactly as given with no range, null or
        /// format check, and each getter returns it unchanged.
        /// </summary>
        public long ir_id
        {
            get { return IR_ID; }
            set { IR_ID = value; }
        }
        public long s_id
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
        public String dev_type
        {
            get { return DEV_TYPE; }
            set { DEV_TYPE = value; }
        }
        public DateTime coll_time
        {
            get { return COLL_TIME; }
            set { COLL_TIME = value; }
        }
        public String dev_code
        {
            get { return DEV_CODE; }
            set { DEV_CODE = value; }
        }
        public String dev_firm
        {
            get { return DEV_FIRM; }
            set { DEV_FIRM = value; }
        }
        public String flg_cer
        {
            get { return FLG_CER; }
            set { FLG_CER = value; }
        }
        public String coll_num
        {
            get { return COLL_NUM; }
            set { COLL_NUM = value; }
        }
        public String flg_wo
        {
            get { return FLG_WO; }
            set { FLG_WO = value; }
        }
        public long st_id
        {
            get { return ST_ID; }
            set { ST_ID = value; }
        }
        public String coll_name
        {
            get { return COLL_NAME; }
            set { COLL_NAME = value; }
        }
        public long coll_id
        {
            get { return COLL_ID; }
            set { COLL_ID = value; }
        }
        public String coll_reason
        {
            get { return COLL_REASON; }
            set { COLL_REASON = value; }
        }
        /// <summary>
        /// Backed by Q_I; the matching IrisDataColl property is qL, backed by Q_L, so a copy based
        /// on names would not pair these two.
        /// </summary>
        public decimal q_i
        {
            get { return Q_I; }
            set { Q_I = value; }
        }
        public decimal q_r
        {
            get { return Q_R; }
            set { Q_R = value; }
        }
        public String reason_coll_desc
        {
            get { return REASON_COLL_DESC; }
            set { REASON_COLL_DESC = value; }
        }
        public String path_cer
        {
            get { return PATH_CER; }
            set { PATH_CER = value; }
        }
        public String coll_type
        {
            get { return COLL_TYPE; }
            set { COLL_TYPE = value; }
        }
        public String def_reason
        {
            get { return DEF_REASON; }
            set { DEF_REASON = value; }
        }
        public String def_type
        {
            get { return DEF_TYPE; }
            set { DEF_TYPE = value; }
        }
        public String is_cer
        {
            get { return IS_CER; }
            set { IS_CER = value; }
        }
        public String flg_force
        {
            get { return FLG_FORCE; }
            set { FLG_FORCE = value; }
        }
        public String flg_sync
        {
            get { return FLG_SYNC; }
            set { FLG_SYNC = value; }
        }
        public String flg_upload
        {
            get { return FLG_UPLOAD; }
            set { FLG_UPLOAD = value; }
        }
        public long upload_user
        {
            get { return UPLOAD_USER; }
            set { UPLOAD_USER = value; }
        }
        public DateTime upload_time
        {
            get { return UPLOAD_TIME; }
            set { UPLOAD_TIME = value; }
        }
        public String res_upload
        {
            get { return RES_UPLOAD; }
            set { RES_UPLOAD = value; }
        }
        public String coll_state
        {
            get { return COLL_STATE; }
            set { COLL_STATE = value; }
        }
        public String coll_way
        {
            get { return COLL_WAY; }
            set { COLL_WAY = value; }
        }
        public String flg_focus
        {
            get { return FLG_FOCUS; }
            set { FLG_FOCUS = value; }
        }
        public String fall_reason
        {
            get { return FALL_REASON; }
            set { FALL_REASON = value; }
        }
        /// <summary>
        /// Reads and writes PHOTOD, so the property name photo and the field name differ in a way a
        /// name-based mapping would not derive.
        /// </summary>
        public String photo
        {
            get { return PHOTOD; }
            set { PHOTOD = value; }
        }
        public String coll_spend
        {
            get { return COLL_SPEND; }
            set { COLL_SPEND = value; }
        }
        public String flg_del
        {
            get { return FLG_DEL; }
            set { FLG_DEL = value; }
        }
        public String image_l1
        {
            get { return IMAGE_L1; }
            set { IMAGE_L1 = value; }
        }
        public String image_l2
        {
            get { return IMAGE_L2; }
            set { IMAGE_L2 = value; }
        }
        public String image_r1
        {
            get { return IMAGE_R1; }
            set { IMAGE_R1 = value; }
        }
        public String image_r2
        {
            get { return IMAGE_R2; }
            set { IMAGE_R2 = value; }
        }
        public String coll_place
        {
            get { return COLL_PLACE; }
            set { COLL_PLACE = value; }
        }
        public DateTime focus_end_date
        {
            get { return FOCUS_END_DATE; }
            set { FOCUS_END_DATE = value; }
        }
        public String focus_remarks
        {
            get { return FOCUS_REMARKS; }
            set { FOCUS_REMARKS = value; }
        }
        public String st_name
        {
            get { return ST_NAME; }
            set { ST_NAME = value; }
        }
        public String st_type
        {
            get { return ST_TYPE; }
            set { ST_TYPE = value; }
        }
        public String flg_force_person
        {
            get { return FLG_FORCE_PERSON; }
            set { FLG_FORCE_PERSON = value; }
        }
        public long id
        {
            get { return ID; }
            set { ID = value; }
        }
        /// <summary>
        /// Backed by DELFLAG although the property is spelled defFlag; search for both names when
        /// tracing where this value is set or read.
        /// </summary>
        public String defFlag
        {
            get { return DELFLAG; }
            set { DELFLAG = value; }
        }
        public DateTime createTime
        {
            get { return CREATETIME; }
            set { CREATETIME = value; }
        }
        public DateTime upDateTime
        {
            get { return UPDATETIME; }
            set { UPDATETIME = value; }
        }
        public String name
        {
            get { return NAME; }
            set { NAME = value; }
        }
        public String sex
        {
            get { return SEX; }
            set { SEX = value; }
        }
        public long deptId
        {
            get { return DEPTID; }
            set { DEPTID = value; }
        }
        public String id_card_no
        {
            get { return ID_CARD_NO; }
            set { ID_CARD_NO = value; }
        }
        public String remarks
        {
            get { return REMARKS; }
            set { REMARKS = value; }
        }
        public String person_type
        {
            get { return PERSON_TYPE; }
            set { PERSON_TYPE = value; }
        }
        public String person_code
        {
            get { return PERSON_CODE; }
            set { PERSON_CODE = value; }
        }
        public String photoP
        {
            get { return PHOTOP; }
            set { PHOTOP = value; }
        }
        /// <summary>
        /// Backed by OPRATION_ID; the property spelling operation_id differs from the field's.
        /// </summary>
        public long operation_id
        {
            get { return OPRATION_ID; }
            set { OPRATION_ID = value; }
        }
        public String duty
        {
            get { return DUTY; }
            set { DUTY = value; }
        }
        public String nation
        {
            get { return NATION; }
            set { NATION = value; }
        }
        public DateTime birthday
        {
            get { return BIRTHDAY; }
            set { BIRTHDAY = value; }
        }
        public String card_type
        {
            get { return CARD_TYPE; }
            set { CARD_TYPE = value; }
        }
        public String photo_data
        {
            get { return PHOTO_DATA; }
            set { PHOTO_DATA = value; }
        }
        public long target_id
        {
            get { return TARGET_ID; }
            set { TARGET_ID = value; }
        }
        public String column_1
        {
            get { return COLUMN_1; }
            set { COLUMN_1 = value; }
        }
        public String column_2
        {
            get { return COLUMN_2; }
            set { COLUMN_2 = value; }
        }
        public String column_3
        {
            get { return COLUMN_3; }
            set { COLUMN_3 = value; }
        }
        public String column_4
        {
            get { return COLUMN_4; }
            set { COLUMN_4 = value; }
        }
        public String column_5
        {
            get { return COLUMN_5; }
            set { COLUMN_5 = value; }
        }
        public String column_6
        {
            get { return COLUMN_6; }
            set { COLUMN_6 = value; }
        }
        public String column_7
        {
            get { return COLUMN_7; }
            set { COLUMN_7 = value; }
        }
        /// <summary>
        /// st_x and st_y are declared after column_7 even though their fields sit with the other
        /// ST_ fields; each accessor still touches only the field named in its body.
        /// </summary>
        public String st_x
        {
            get { return ST_X; }
            set { ST_X = value; }
        }
        public String st_y
        {
            get { return ST_Y; }
            set { ST_Y = value; }
        }
        public long ir_id_dt
        {
            get { return IR_ID_DT; }
            set { IR_ID_DT = value; }
        }
        public long s_id_dt
        {
            get { return S_ID_DT; }
            set { S_ID_DT = value; }
        }
        /// <summary>
        /// image_l1_data and image_r1_data store their strings unchanged and are separate from
        /// image_l1 and image_r1; setting one pair does not affect the other.
        /// </summary>
        public String image_l1_data
        {
            get { return IMAGE_L1_DATA; }
            set { IMAGE_L1_DATA = value; }
        }
        public String image_r1_data
        {
            get { return IMAGE_R1_DATA; }
            set { IMAGE_R1_DATA = value; }
        }
    }
}
