/*
 * Holds one book's ID, title, author and issued flag as plain get/set properties over private
 * fields, with no checks.
 */
namespace LibraryControll.Common.BisinnessEntities
{
    public class BookBE
    {
        private int m_BookID;
        public int BookID
        {
            get { return m_BookID; }
            set { m_BookID = value; }
        }
        private string m_Title;

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }
        private string m_Author;

        public string Author
        {
            get { return m_Author; }
            set { m_Author = value; }
        }
        /// <summary>
        /// Unset, a BookBE has BookID 0, a null Title and Author and Issued false; Program's add
        /// and remove commands leave fields at these defaults.
        /// </summary>
        private bool m_Issued;

        public bool Issued
        {
            get { return m_Issued; }
            set { m_Issued = value; }
        }
    }
}
