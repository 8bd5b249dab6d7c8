/*
 * Reads and writes book rows through stored procedures on the database configured under the name
 * "PublicLibrary", using the Enterprise Library Data block. Each public method creates the
 * Database, stores it in the shared field, builds a stored-procedure command from a name in
 * Constants, adds parameters and runs it. AddBookValues reads that field, so it only works after
 * the calling method has set it. GetAllBooks maps reader columns by position into BookBE objects.
 */
using System.Collections.Generic;
using LibraryControll.Common.InterfacesDAL;
using LibraryControll.Common.BisinnessEntities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data;
using System.Data.Common;


namespace LibraryControll.DAL
{
    public class BookDAL:IBookDAL
    {
        /// <summary>
        /// Reassigned at the start of every public method; AddBookValues relies on it holding the
        /// database that built the command it is given.
        /// </summary>
        Database libraryControllDB;

        public List<BookBE> GetAllBooks()
        {
            List<BookBE> listBooks = new List<BookBE>();
            libraryControllDB = DatabaseFactory.CreateDatabase("PublicLibrary");
            BookBE book;

            DbCommand dbCom = libraryControllDB.GetStoredProcCommand(Constants.Constants.SP_GET_ALL_BOOKS);
            // The using block disposes the reader even if a cast below throws.
            using (IDataReader booksDataReader = libraryControllDB.ExecuteReader(dbCom))
            {
                while (booksDataReader.Read())
                {
                    book = new BookBE();
                    // Columns are read by position (0 id, 1 title, 2 author, 3 issued), so the
                    // procedure's column order must match; a DBNull in column 0 or 3 makes the
                    // cast throw InvalidCastException, while a DBNull title or author becomes an
                    // empty string.
                    book.BookID = (int)booksDataReader[0];
                    book.Title = booksDataReader[1].ToString();
                    book.Author = booksDataReader[2].ToString();
                    book.Issued = (bool)booksDataReader[3];

                    listBooks.Add(book);
                }
            }

            // With no rows the list comes back empty, not null.
            return listBooks;
        }

        public void AddNewBook(BookBE book)
        {
            libraryControllDB = DatabaseFactory.CreateDatabase("PublicLibrary");

            DbCommand dbCom = libraryControllDB.GetStoredProcCommand(Constants.Constants.SP_ADD_NEW_BOOK);
            // No @BookID is sent here, only title, author and issued.
            AddBookValues(dbCom, book);
            libraryControllDB.ExecuteNonQuery(dbCom);
        }

        public void RemoveSelectedBook(BookBE book)
        {
            libraryControllDB = DatabaseFactory.CreateDatabase("PublicLibrary");

            DbCommand dbCom = libraryControllDB.GetStoredProcCommand(Constants.Constants.SP_REMOVE_SELECTED_BOOK);
            // Only the ID is sent; the other fields of book are ignored.
            libraryControllDB.AddInParameter(dbCom, "@BookID", DbType.Int32, book.BookID);
            libraryControllDB.ExecuteNonQuery(dbCom);
        }

        public void EditSelectedBook(BookBE book)
        {
            libraryControllDB = DatabaseFactory.CreateDatabase("PublicLibrary");

            DbCommand dbCom = libraryControllDB.GetStoredProcCommand(Constants.Constants.SP_EDIT_SELECTED_BOOK);
            // The ID selects the row, and AddBookValues then adds the new values.
            libraryControllDB.AddInParameter(dbCom, "@BookID", DbType.Int32, book.BookID);
            AddBookValues(dbCom, book);
            libraryControllDB.ExecuteNonQuery(dbCom);
        }

        // Title, author and issued status, as both the add and the edit procedure take them.
        private void AddBookValues(DbCommand dbCom, BookBE book)
        {
            libraryControllDB.AddInParameter(dbCom, "@Title", DbType.String, book.Title);
            libraryControllDB.AddInParameter(dbCom, "@Author", DbType.String, book.Author);
            libraryControllDB.AddInParameter(dbCom, "@Issued", DbType.Boolean, book.Issued);
        }
    }
}
