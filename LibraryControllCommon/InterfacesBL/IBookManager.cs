/*
 * Declares a contract for listing all BookBE records and for adding, removing and editing a single
 * BookBE passed in.
 */
using System.Collections.Generic;
using LibraryControll.Common.BisinnessEntities;

namespace LibraryControll.Common.InterfacesBL
{
    public interface IBookManager
    {
        List<BookBE> GetAllBooks();
        void AddNewBook(BookBE book);
        void RemoveSelectedBook(BookBE book);
        void EditSelectedBook(BookBE book);
    }
}
