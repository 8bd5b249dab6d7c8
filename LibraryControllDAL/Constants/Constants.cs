/*
 * Holds stored-procedure names as compile-time constants, grouped by the data-access class they
 * serve, which BookDAL passes to GetStoredProcCommand. Each value must match the procedure name in
 * the database exactly, or the call fails at run time. Being const, the values are copied into any
 * assembly that uses them, so those assemblies must be rebuilt after a change.
 */
namespace LibraryControll.DAL.Constants
{
    public class Constants
    {
        #region Constants for SPs in BookDAL
        
        public const string SP_GET_ALL_BOOKS = "spGetAllBooks";

        public const string SP_ADD_NEW_BOOK = "spAddNewBook";

        public const string SP_REMOVE_SELECTED_BOOK = "spRemoveSelectedBook";

        /// <summary>
        /// The edit procedures use the "sp_" prefix, unlike the others, so keep that spelling.
        /// </summary>
        public const string SP_EDIT_SELECTED_BOOK = "sp_EditSelectedBook";

        public const string SP_SEARCH_BOOK_BY_TITLE = "spSearchBookByTitle";

        public const string SP_SEARCH_BOOK_BY_AUTHOR = "spSearchBookByAuthor";

        #endregion

        #region Constants for SPs in MemberDAL

        public const string SP_GET_ALL_MEMBERS = "spGetAllMembers";

        public const string SP_ADD_NEW_MEMBERS = "spAddNewMember";

        public const string SP_REMOVE_SELECTED_MEMBERS = "spRemoveSelectedMember";

        public const string SP_EDIT_SELECTED_MEMBERS = "sp_EditSelectedMember";

        #endregion

        #region Constants for SPs in EmployeeDAL

        public const string SP_GET_ALL_EMPLOYEES = "spGetAllEmployees";

        public const string SP_ADD_NEW_EMPLOYEES = "spAddNewEmployee";

        public const string SP_REMOVE_SELECTED_EMPLOYEES = "spRemoveSelectedEmployee";

        public const string SP_EDIT_SELECTED_EMPLOYEES = "sp_EditSelectedEmployee";

        #endregion
    }
}
