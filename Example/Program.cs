/*
 * Reads a command word from the first argument and turns it into one call on the book manager
 * taken from Managers. The list command prints every book as tab-separated columns. The add, edit
 * and remove commands build a BookBE from the remaining arguments and pass it on.
 */
using System;
using LibraryControll.BL;
using LibraryControll.Common.BisinnessEntities;
using LibraryControll.Common.InterfacesBL;

namespace LibraryControll.Example
{
    /// <summary>
    /// A short caller of the back end: lists, adds, edits and removes books through Managers.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            IBookManager bookManager = Managers.GetBookManagerInstance.BookManager;
            // With no arguments, or a word that matches no case, the default branch prints the
            // usage line.
            switch (args.Length > 0 ? args[0] : "")
            {
                case "list":
                    foreach (BookBE book in bookManager.GetAllBooks())
                    {
                        Console.WriteLine($"{book.BookID}\t{book.Title}\t{book.Author}\t{book.Issued}");
                    }
                    break;
                case "add":
                    bookManager.AddNewBook(new BookBE { Title = args[1], Author = args[2] });
                    break;
                case "edit":
                    // Too few arguments throw IndexOutOfRangeException, a non-numeric ID makes
                    // int.Parse throw, and ISSUED must parse as true or false.
                    bookManager.EditSelectedBook(new BookBE { BookID = int.Parse(args[1]), Title = args[2], Author = args[3], Issued = bool.Parse(args[4]) });
                    break;
                case "remove":
                    bookManager.RemoveSelectedBook(new BookBE { BookID = int.Parse(args[1]) });
                    break;
                default:
                    Console.WriteLine("usage: list | add TITLE AUTHOR | edit ID TITLE AUTHOR ISSUED | remove ID");
                    break;
            }
        }
    }
}
