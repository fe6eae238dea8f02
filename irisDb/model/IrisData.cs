/*
 * Holds one record's values as plain properties: its own id, a personId of the same long type as
 * Person.id, four q strings, four image strings and four iris fields held as byte arrays. Each
 * property only stores and returns its private field, with no validation. Declaration order does
 * not match the L1/L2/R1/R2 naming, but it has no effect on behaviour.
 */
using System;

namespace BrateTro.irisDb.model
{
    public class IrisData
    {
        private long ID;
        public long id
        {
            get { return ID; }
            set { ID = value; }
        }

        /// <summary>
        /// personId defaults to 0 when never set.
        /// </summary>
        private long PERSON_ID;
        public long personId
        {
            get { return PERSON_ID; }
            set { PERSON_ID = value; }
        }
        /// <summary>
        /// The q values are kept as strings; nothing here parses or range-checks them.
        /// </summary>
        private String Q_L1;
        public String qL1
        {
            get { return Q_L1; }
            set { Q_L1 = value; }
        }

        private String Q_R1;
        public String qR1
        {
            get { return Q_R1; }
            set { Q_R1 = value; }
        }
        private String Q_L2;
        public String qL2
        {
            get { return Q_L2; }
            set { Q_L2 = value; }
        }

        private String Q_R2;
        public String qR2
        {
            get { return Q_R2; }
            set { Q_R2 = value; }
        }

        private String IMAGE_R2_DATA;
        public String imageR2Data
        {
            get { return IMAGE_R2_DATA; }
            set { IMAGE_R2_DATA = value; }
        }

        private String IMAGE_L1_DATA;
        public String imageL1Data
        {
            get { return IMAGE_L1_DATA; }
            set { IMAGE_L1_DATA = value; }
        }

        private String IMAGE_R1_DATA;
        public String imageR1Data
        {
            get { return IMAGE_R1_DATA; }
            set { IMAGE_R1_DATA = value; }
        }


        /// <summary>
        /// The byte[] getter returns the stored array reference, so changing the array's elements
        /// also changes this object's data.
        /// </summary>
        private byte[] IRIS_L1;

        public byte[] irisL1
        {
            get { return IRIS_L1; }
            set { IRIS_L1 = value; }
        }

        private byte[] IRIS_R1;

        public byte[] irisR1
        {
            get { return IRIS_R1; }
            set { IRIS_R1 = value; }
        }

        private String IMAGE_L2_DATA;
        public String imageL2Data
        {
            get { return IMAGE_L2_DATA; }
            set { IMAGE_L2_DATA = value; }
        }

        /// <summary>
        /// The L2 and R2 byte arrays behave the same way as L1 and R1: they are shared by reference
        /// and are null until set.
        /// </summary>
        private byte[] IRIS_L2;

        public byte[] irisL2
        {
            get { return IRIS_L2; }
            set { IRIS_L2 = value; }
        }

        private byte[] IRIS_R2;

        public byte[] irisR2
        {
            get { return IRIS_R2; }
            set { IRIS_R2 = value; }
        }

    }
}
