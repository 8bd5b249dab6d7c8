/*
 * xUnit tests of the book manager's list, add, edit and remove calls. Each test adds its books
 * with unique titles through AddBook and reads them back with Find to learn their stored IDs and
 * values. It then checks that a change reached only the intended row.
 */
using System;
using System.Linq;
using LibraryControll.BL;
using LibraryControll.Common.BisinnessEntities;
using LibraryControll.Common.InterfacesBL;
using Xunit;

namespace LibraryControll.Tests
{
    // Runs against the MariaDB that db/setup.sh started; each test makes its own rows.
    public class BookTests
    {
        private readonly IBookManager bookManager = Managers.GetBookManagerInstance.BookManager;

        /// <summary>
        /// The GUID makes the title unique across runs and tests, so Find can pick out this row and
        /// return it carrying the BookID the store assigned.
        /// </summary>
        private BookBE AddBook(string author, bool issued)
        {
            string title = "Title " + Guid.NewGuid();
            bookManager.AddNewBook(new BookBE { Title = title, Author = author, Issued = issued });
            return Find(title);
        }

        private BookBE Find(string title)
        {
            // SingleOrDefault yields null when no book has the title, as after a removal, and
            // throws if more than one does.
            return bookManager.GetAllBooks().SingleOrDefault(b => b.Title == title);
        }

        [Fact]
        public void GetAllBooks_ListsEachStoredBookOnce()
        {
            BookBE first = AddBook("Author", false);
            BookBE second = AddBook("Author", false);

            var ids = bookManager.GetAllBooks().Select(b => b.BookID).ToList();
            // Assert.Single with a value passes only when that ID occurs exactly once in the list.
            Assert.Single(ids, first.BookID);
            Assert.Single(ids, second.BookID);
            Assert.NotEqual(first.BookID, second.BookID);
        }

        [Fact]
        public void AddNewBook_StoresAuthorAndIssuedAsGiven()
        {
            BookBE issued = AddBook("Ivo Andric", true);
            BookBE notIssued = AddBook("Mesa Selimovic", false);

            Assert.Equal("Ivo Andric", issued.Author);
            Assert.True(issued.Issued);
            Assert.Equal("Mesa Selimovic", notIssued.Author);
            Assert.False(notIssued.Issued);
        }

        [Fact]
        public void EditSelectedBook_ChangesThatBookAlone()
        {
            BookBE edited = AddBook("Old Author", false);
            BookBE other = AddBook("Other Author", false);
            string newTitle = "Edited " + Guid.NewGuid();

            // Only BookID ties this object to the stored row; every other field carries the new
            // value.
            bookManager.EditSelectedBook(new BookBE { BookID = edited.BookID, Title = newTitle, Author = "New Author", Issued = true });

            BookBE stored = Find(newTitle);
            Assert.Equal(edited.BookID, stored.BookID);
            Assert.Equal("New Author", stored.Author);
            Assert.True(stored.Issued);
            // Reading the second book back by its unchanged title shows that the edit reached no
            // other row.
            BookBE untouched = Find(other.Title);
            Assert.Equal("Other Author", untouched.Author);
            Assert.False(untouched.Issued);
        }

        [Fact]
        public void RemoveSelectedBook_RemovesThatBookAlone()
        {
            BookBE removed = AddBook("Author", false);
            BookBE kept = AddBook("Author", false);

            bookManager.RemoveSelectedBook(removed);

            Assert.Null(Find(removed.Title));
            Assert.NotNull(Find(kept.Title));
        }
    }
}
