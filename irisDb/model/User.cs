/*
 * Holds one account's values as properties over lower-case private fields, with no validation. Id
 * is a long and UserId a string, so the two can hold different identifiers. IsAdmin and Active are
 * ints while IsSynch is a string, so callers compare them differently. SynchMessage goes with
 * IsSynch as free text. Unset ints read as 0, strings as null and CreatTime as DateTime.MinValue.
 */
using System;

namespace BrateTro.irisDb.model
{
    public class User
    {

        private long id;

        public long Id
        {
            get { return id; }
            // this.id and id name the same field here; the qualifier changes nothing.
            set { this.id = value; }
        }

        private string userId;

        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }


        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string policeId;

        public string PoliceId
        {
            get { return policeId; }
            set { policeId = value; }
        }

        private string userNumber;

        public string UserNumber
        {
            get { return userNumber; }
            set { userNumber = value; }
        }


        /// <summary>
        /// Password is stored and returned exactly as set; the class does not transform it.
        /// </summary>
        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private int userType;

        public int UserType
        {
            get { return userType; }
            set { userType = value; }
        }

        private DateTime creatTime;

        public DateTime CreatTime
        {
            get { return creatTime; }
            set { creatTime = value; }
        }

        /// <summary>
        /// IsAdmin is an int, not a bool, so any integer is accepted; 0 is the default.
        /// </summary>
        private int isAdmin;

        public int IsAdmin
        {
            get { return isAdmin; }
            set { isAdmin = value; }
        }

        private string isSynch;
        public string IsSynch
        {
            get { return isSynch; }
            set { isSynch = value; }
        }

        private string synchMessage;

        public string SynchMessage
        {
            get { return synchMessage; }
            set { synchMessage = value; }
        }

        /// <summary>
        /// Active is also an int with a default of 0.
        /// </summary>
        private int active;

        public int Active
        {
            get { return active; }
            set { active = value; }
        }
    }
}
