/*
 * Passes each book request unchanged to the book data layer, reached through the StorageDAL
 * singleton, and adds no checks of its own, so returned lists and any failures come straight from
 * that layer.
 */
using LibraryControll.Common.BisinnessEntities;
using LibraryControll.Common.InterfacesBL;
using LibraryControll.DAL;
using System.Collections.Generic;

namespace LibraryControll.BL
{
    public class BookManager : IBookManager
    {


        public List<BookBE> GetAllBooks()
        {
            return StorageDAL.GetStorageDALInstance.BookDAL.GetAllBooks();

        }

        public void AddNewBook(BookBE book)
        {
            StorageDAL.GetStorageDALInstance.BookDAL.AddNewBook(book);
        }

        /// <summary>
        /// Which stored book matches the argument is decided by BookDAL, not here.
        /// </summary>
        public void RemoveSelectedBook(BookBE book)
        {
            StorageDAL.GetStorageDALInstance.BookDAL.RemoveSelectedBook(book);
        }

        public void EditSelectedBook(BookBE book)
        {
            StorageDAL.GetStorageDALInstance.BookDAL.EditSelectedBook(book);
        }

     
    }
}
