/*
 * Holds one id, one target id and seven generic string columns as a mutable object, with each
 * private field read and written through a property that does no checking. The same nine field
 * names and types appear in IrisCollView, whose properties use target_id and column_1 where these
 * use targetId and column1.
 */
using System;

namespace BrateTro.irisDb.model
{
    public class PersonExt
    {
        /// <summary>
        /// Both longs default to 0 and all seven strings to null, so a new, unfilled instance
        /// reports id 0.
        /// </summary>
        private long ID;
        private long TARGET_ID;
        private String COLUMN_1;
        private String COLUMN_2;
        private String COLUMN_3;
        private String COLUMN_4;
        private String COLUMN_5;
        private String COLUMN_6;
        private String COLUMN_7;

        public String column7
        {
            get { return COLUMN_7; }
            set { COLUMN_7 = value; }
        }
        public long targetId
        {
            get { return TARGET_ID; }
            set { TARGET_ID = value; }
        }
        public String column2
        {
            get { return COLUMN_2; }
            set { COLUMN_2 = value; }
        }
        public String column3
        {
            get { return COLUMN_3; }
            set { COLUMN_3 = value; }
        }
        public String column4
        {
            get { return COLUMN_4; }
            set { COLUMN_4 = value; }
        }
        public String column5
        {
            get { return COLUMN_5; }
            set { COLUMN_5 = value; }
        }
        public String column6
        {
            get { return COLUMN_6; }
            set { COLUMN_6 = value; }
        }
        public String column1
        {
            get { return COLUMN_1; }
            set { COLUMN_1 = value; }
        }
        public long id
        {
            get { return ID; }
            set { ID = value; }
        }
    }
}
