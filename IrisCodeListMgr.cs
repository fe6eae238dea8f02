/*
 * Loads per-user iris templates from a DataTable into two shared byte buffers, one for left eyes
 * and one for right eyes, and matches a captured eye image against them through the iris SDK.
 * CreateList must run before any match call, because it sizes the buffers and sets the count that
 * each match passes to the SDK. Each Match method encodes the image, searches one or both buffers,
 * and returns the SDK's match index, or 0 when encoding or matching fails. GetUserForIndex turns
 * such an index back into a PERSON_ID.
 */
using System;
using System.Data;
using System.Collections;
using IAiCamIrisLib;
using System.Windows.Forms;

namespace BrateTro
{
    public class IrisCodeListMgr
    {
        /// <summary>
        /// Maps each row position, as a boxed int key, to that row's PERSON_ID string; every
        /// CreateList call builds a new table.
        /// </summary>
        private Hashtable m_htblUsers = null;
        /// <summary>
        /// Static, so every instance shares these buffers and each CreateList call replaces them.
        /// User i's first template starts at byte i*2048 and the second at i*2048+1024; a slot
        /// whose column is DBNull stays zero.
        /// </summary>
        private static byte[] m_byLeft = null;
        private static byte[] m_byRight = null;
        /// <summary>
        /// Row count from the last CreateList; each match call passes four times this value as the
        /// template count.
        /// </summary>
        private int m_IrisCodeCount = 0;
        /// <summary>
        /// One SDK object per manager, used both to encode images and to search the buffers.
        /// </summary>
        private IAiCamIrisLib.iCamIrisClass m_iCamIrisLib = new IAiCamIrisLib.iCamIrisClass();

        public int TotalUsers
        {
            get
            {
                return m_IrisCodeCount;
            }
        }
        public void CreateList(DataTable ds)
        {

            object leftRecord;
            object rightRecord;
            object leftRecord_2;
            object rightRecord_2;


            try
            {
                m_IrisCodeCount = ds.Rows.Count;
                m_htblUsers = new Hashtable();

                // Two 1024-byte slots per user in each buffer, so 3 rows give 6144 bytes per eye.
                m_byLeft = new byte[1024 * m_IrisCodeCount * 2];
                m_byRight = new byte[1024 * m_IrisCodeCount * 2];

                for (int iIndex = 0; iIndex < ds.Rows.Count; iIndex++)
                {
                    leftRecord = ds.Rows[iIndex]["IRIS_L1"];
                    rightRecord = ds.Rows[iIndex]["IRIS_R1"];

                    leftRecord_2 = ds.Rows[iIndex]["IRIS_L2"];
                    rightRecord_2 = ds.Rows[iIndex]["IRIS_R2"];

                    string strUserIDNumber = ds.Rows[iIndex]["PERSON_ID"].ToString();

                    // The key is the row position, which GetUserForIndex recovers from a match
                    // index.
                    m_htblUsers.Add(iIndex, strUserIDNumber);

                    // Copies exactly the first 1024 bytes of the stored template.
                    if (System.DBNull.Value != leftRecord) Array.Copy((byte[])leftRecord, 0, m_byLeft, (iIndex * 2 * 1024), 1024);
                    // The second template goes into the odd slot, so row 2 starts at byte
                    // (2*2+1)*1024 = 5120.
                    if (System.DBNull.Value != leftRecord_2) Array.Copy((byte[])leftRecord_2, 0, m_byLeft, ((iIndex * 2 + 1) * 1024), 1024);

                    if (System.DBNull.Value != rightRecord) Array.Copy((byte[])rightRecord, 0, m_byRight, (iIndex * 2 * 1024), 1024);
                    if (System.DBNull.Value != rightRecord_2) Array.Copy((byte[])rightRecord_2, 0, m_byRight, ((iIndex * 2 + 1) * 1024), 1024);
                }
            }
            catch(Exception ex)
            {
                // A missing column or a template shorter than 1024 bytes throws here and is only
                // logged. Rows already copied stay loaded, later rows are absent from the table,
                // and their slots stay zero, while the count still holds the full row count.
                LogHelper.WriteLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, ex.Message);
            }
        }

        /// <summary>
        /// Reads match indices in groups of four per user: 1 to 4 give user 0 and 5 to 8 give user
        /// 1, because an exact multiple of 4 steps back one group (8/4-1 = 1).
        /// </summary>
        public string GetUserForIndex(int index)
        {
            int userIndex;

            if (0 != index % 4)//以4 做为一个单元，对应一条记录  左眼（左右眼 Image 两张） 右眼 （左右眼 Image 两张）
                userIndex = index / 4;
            else
                userIndex = index / 4 - 1;

            // Index 0 gives userIndex -1, so the method returns an empty string.
            if (userIndex > (m_htblUsers.Count + 1) || 0 > userIndex)
                return "";
            else
                return m_htblUsers[userIndex].ToString();
        }
        /// <summary>
        /// Searches the right-eye buffer first and falls back to the left one. A result counts only
        /// when the SDK reports no error and the index is positive. An encoding failure returns 0
        /// without any message.
        /// </summary>
        public int MatchOneEye(byte[] byImage, out float fHammingDistance, out object iIrisCode)
        {
            int iRet;

            int index = 0;
            // Stays 1 unless a search succeeds and the SDK reports the distance.
            fHammingDistance = 1F;
            int eye = 0;

            // The encoded template goes back to the caller through iIrisCode whether or not a
            // match is found.
            iRet = m_iCamIrisLib.CreateLongIrisCode(byImage, out iIrisCode);

            //如果这张图片 （左/右 ） 眼编码OK的话
            if (Constants.IAIRIS_ERROR_NONE == iRet)
            {

                //数据库中存的右眼数据（双眼数据中包含了左眼数据）


                iRet = m_iCamIrisLib.MatchByLongIrisCode(ref index, (byte[])iIrisCode, m_byRight, m_IrisCodeCount * 2 * 2);

                //结果正确，并且找到
                //返回
                if ((Constants.IAIRIS_ERROR_NONE == iRet) && (0 < index))
                {
                    // Queried straight after the successful search, so the distance describes that
                    // match.
                    m_iCamIrisLib.GetInformation(Constants.RECOGNITION_HD, ref fHammingDistance);
                    eye = Constants.EYE_RIGHT;
                    return index;
                }

                //如果右眼匹配不成功，就匹配左眼数据
                iRet = m_iCamIrisLib.MatchByLongIrisCode(ref index, iIrisCode, m_byLeft, m_IrisCodeCount * 2 * 2);



                //结果正确，并且找到
                //返回
                if ((Constants.IAIRIS_ERROR_NONE == iRet) && (0 < index))
                {
                    m_iCamIrisLib.GetInformation(Constants.RECOGNITION_HD, ref fHammingDistance);
                    eye = Constants.EYE_LEFT;
                    return index;
                }
            }
            // Reached on an encoding failure or when neither buffer gives a positive index.
            return 0;
        }
        /// <summary>
        /// Searches only the left buffer and accepts any nonzero index. An encoding failure sets
        /// the template to null and shows a message box before returning 0.
        /// </summary>
        public int MatchLeftEye(byte[] byImage, out float fHammingDistance, out object iIrisCode)
        {
            int iRet;
            int index = 0;
            fHammingDistance = 1F;

            iRet = m_iCamIrisLib.CreateLongIrisCode(byImage, out iIrisCode);

            if (Constants.IAIRIS_ERROR_NONE == iRet)
            {

                //左眼数据每两个做为一个长整形编码，所有总计长度为 m_IrisCodeCount * 2 * 2
                iRet = m_iCamIrisLib.MatchByLongIrisCode(ref index, (byte[])iIrisCode, m_byLeft, m_IrisCodeCount * 2 * 2);

                //结果正确，并且找到
                //返回
                if ((Constants.IAIRIS_ERROR_NONE == iRet) && (0 != index))
                {
                    m_iCamIrisLib.GetInformation(Constants.RECOGNITION_HD, ref fHammingDistance);
                    return index;
                }
            }
            else
            {
                iIrisCode = null;
                MessageBox.Show("左眼虹膜图片编码失败！");
            }
            return 0;
        }
        /// <summary>
        /// Mirrors MatchLeftEye but searches the right-eye buffer.
        /// </summary>
        public int MatchRightEye(byte[] byImage, out float fHammingDistance, out object iIrisCode)    
        {

            int iRet;
            int index = 0;
            fHammingDistance = 1F;

            iRet = m_iCamIrisLib.CreateLongIrisCode(byImage, out iIrisCode);

            if (Constants.IAIRIS_ERROR_NONE == iRet)
            {

                iRet = m_iCamIrisLib.MatchByLongIrisCode(ref index, (byte[])iIrisCode, m_byRight, m_IrisCodeCount * 2 * 2);
                if ((Constants.IAIRIS_ERROR_NONE == iRet) && (0 != index))
                {
                    m_iCamIrisLib.GetInformation(Constants.RECOGNITION_HD, ref fHammingDistance);
                    return index;
                }
            }
            else
            {
                iIrisCode = null;
                MessageBox.Show("右眼虹膜图片编码失败！");
            }
            return 0;
        }

        /// <summary>
        /// Uses the same right-then-left search as MatchOneEye, but keeps the encoded template
        /// local instead of returning it.
        /// </summary>
        public int MatchEitherEye(byte[] byImage, out float fHammingDistance)
        {


            int iRet;
            int index = 0;
            fHammingDistance = 1F;
            object iIrisCode;

            iRet = m_iCamIrisLib.CreateLongIrisCode(byImage, out iIrisCode);

            if (Constants.IAIRIS_ERROR_NONE == iRet)
            {

                iRet = m_iCamIrisLib.MatchByLongIrisCode(ref index, (byte[])iIrisCode, m_byRight, m_IrisCodeCount * 2 * 2);

                //结果正确，并且找到
                //返回
                if ((Constants.IAIRIS_ERROR_NONE == iRet) && (0 < index))
                {
                    m_iCamIrisLib.GetInformation(Constants.RECOGNITION_HD, ref fHammingDistance);
                    return index;
                }

                iRet = m_iCamIrisLib.MatchByLongIrisCode(ref index, iIrisCode, m_byLeft, m_IrisCodeCount * 2 * 2);

                //结果正确，并且找到
                //返回
                if ((Constants.IAIRIS_ERROR_NONE == iRet) && (0 < index))
                {
                    m_iCamIrisLib.GetInformation(Constants.RECOGNITION_HD, ref fHammingDistance);
                    return index;
                }
            }
            return 0;
        }
    }
}
