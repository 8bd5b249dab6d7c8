/*
 * Keeps one shared StorageDAL, created on first access, that hands out an IBookDAL which starts as
 * a BookDAL.
 */
using Microsoft.Practices.EnterpriseLibrary;
using LibraryControll.Common.InterfacesDAL;
using LibraryControll.Common.BisinnessEntities;
using Microsoft.Practices.EnterpriseLibrary.Data;


namespace LibraryControll.DAL
{
    public class StorageDAL
    {
        static StorageDAL storageDAL = null;
        IBookDAL m_BookDAL;

        /// <summary>
        /// Private, so instances come only from GetStorageDALInstance.
        /// </summary>
        private StorageDAL()
        {
            BookDAL = new BookDAL();
        }
        public static StorageDAL GetStorageDALInstance
        {
            get
            {
                // Created on the first read; every later read returns that same object.
                if (storageDAL == null)
                {
                    storageDAL = new StorageDAL();
                }
                return storageDAL;
            }
        }

        public IBookDAL BookDAL
        {
            get
            {
                return m_BookDAL;
            }
            // A new value replaces the book access for every user of the shared instance.
            set
            {
                m_BookDAL = value;
            }
        }
    }
}
