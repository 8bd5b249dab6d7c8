/*
 * Declares the same four BookBE operations as IBookManager, as a separate contract in the
 * InterfacesDAL namespace.
 */
using System.Collections.Generic;
using LibraryControll.Common.BisinnessEntities;

namespace LibraryControll.Common.InterfacesDAL
{
    public interface IBookDAL
    {
        List<BookBE> GetAllBooks();
        void AddNewBook(BookBE book);
        void RemoveSelectedBook(BookBE book);
        void EditSelectedBook(BookBE book);

    }
}
