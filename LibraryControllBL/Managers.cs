/*
 * Keeps one lazily created Managers instance whose constructor builds a BookManager, so every
 * caller that goes through GetBookManagerInstance shares that same book manager.
 */
using LibraryControll.Common.InterfacesBL;
using LibraryControll.DAL;

namespace LibraryControll.BL
{
    public class Managers
    {
        private static Managers m_Managers = null;

        private Managers()
        {
            

            bookManager = new BookManager();

            }

        public static Managers GetBookManagerInstance
            {
                get
                {
                    if (m_Managers == null) { m_Managers = new Managers();}
                    return m_Managers;
                }
            }

        private IBookManager bookManager;
        /// <summary>
        /// Assigning a new value replaces the shared manager for every later caller of the
        /// singleton.
        /// </summary>
        public IBookManager BookManager { get => bookManager; set => bookManager = value; }


      


    }
}
