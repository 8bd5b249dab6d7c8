-- Book table and the procedures named in Constants. Parameters shadow the columns of the same
-- name inside a procedure, so the columns are qualified with Book.
CREATE TABLE IF NOT EXISTS Book (
    BookID INT AUTO_INCREMENT PRIMARY KEY,
    Title VARCHAR(255) NOT NULL,
    Author VARCHAR(255) NOT NULL,
    Issued BOOLEAN NOT NULL DEFAULT FALSE
);

CREATE OR REPLACE PROCEDURE spGetAllBooks()
    SELECT Book.BookID, Book.Title, Book.Author, Book.Issued FROM Book ORDER BY Book.BookID;

CREATE OR REPLACE PROCEDURE spAddNewBook(Title VARCHAR(255), Author VARCHAR(255), Issued BOOLEAN)
    INSERT INTO Book (Title, Author, Issued) VALUES (Title, Author, Issued);

CREATE OR REPLACE PROCEDURE sp_EditSelectedBook(BookID INT, Title VARCHAR(255), Author VARCHAR(255), Issued BOOLEAN)
    UPDATE Book SET Book.Title = Title, Book.Author = Author, Book.Issued = Issued WHERE Book.BookID = BookID;

CREATE OR REPLACE PROCEDURE spRemoveSelectedBook(BookID INT)
    DELETE FROM Book WHERE Book.BookID = BookID;
