/*
 * Holds one member's data as plain get/set properties, each backed by its own private field with
 * no checks, so any value is stored as given, including null strings. The dates and the expiry
 * flag are separate values: nothing here derives MembershipExpired from MemberFrom or MemberTo.
 */
using System;

namespace LibraryControll.Common.BisinnessEntities
{
    public class MemberBE
    {
        private int m_MemberId;
        /// <summary>
        /// Stays 0 until assigned, because the backing int field starts at its default.
        /// </summary>
        public int MemberId
        {
            get { return m_MemberId; }
            set { m_MemberId = value; }
        }
        private string m_FirstName;

        public string FirstName
        {
            get { return m_FirstName; }
            set { m_FirstName = value; }
        }
        private string m_LastName;

        public string LastName
        {
            get { return m_LastName; }
            set { m_LastName = value; }
        }
        private string m_Jmbg;

        public string Jmbg
        {
            get { return m_Jmbg; }
            set { m_Jmbg = value; }
        }
        private string m_PersonalIdNumber;

        public string PersonalIdNumber
        {
            get { return m_PersonalIdNumber; }
            set { m_PersonalIdNumber = value; }
        }
        private string m_Address1;

        public string Address1
        {
            get { return m_Address1; }
            set { m_Address1 = value; }
        }
        private string m_Address2;

        public string Address2
        {
            get { return m_Address2; }
            set { m_Address2 = value; }
        }
        private string m_Phone;

        public string Phone
        {
            get { return m_Phone; }
            set { m_Phone = value; }
        }

        /// <summary>
        /// An unset DateTime field holds DateTime.MinValue, so a member built without this value
        /// reads as that minimum rather than as null.
        /// </summary>
        private DateTime m_MemberFrom;

        public DateTime MemberFrom
        {
            get { return m_MemberFrom; }
            set { m_MemberFrom = value; }
        }
        private DateTime m_MemberTo;

        public DateTime MemberTo
        {
            get { return m_MemberTo; }
            set { m_MemberTo = value; }
        }
        private bool m_MembershipExpired;

        /// <summary>
        /// Setting MemberTo leaves this flag unchanged, so callers must keep the two consistent
        /// themselves.
        /// </summary>
        public bool MembershipExpired
        {
            get { return m_MembershipExpired; }
            set { m_MembershipExpired = value; }
        }
    }
}
