/*
 * Answers prefix lookups against a SQLite database. Each Get...Help method picks a column, a table
 * and an optional extra WHERE clause, and passes its arguments in order. Find turns the first
 * argument into a Name prefix pattern and builds the query. GetList runs it on its own connection,
 * binds the arguments as @p0, @p1, ... and returns the first column as strings, with "No Record
 * Found" standing in for an empty result unless notFound is false.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Mono.Data.Sqlite;

namespace CeaseFireLibrary
{
    public static class WSHelper
    {
        /// <summary>
        /// Returned as the only element when nothing matches, so callers receive it like an
        /// ordinary row.
        /// </summary>
        private const string NotFound = "No Record Found";
        /// <summary>
        /// SQLite concatenation that yields e.g. "Main Office [MO]"; Helper.GetCode takes the text
        /// inside the last brackets back out, giving "MO".
        /// </summary>
        private const string CodeName = "Name || ' [' || Code || ']'";
        private const string OfficeFilter = " AND (@p1 = '' OR OfficeCode = @p1)";

        // Runs sql with @p0, @p1, ... bound to values and lists the first column of its rows.
        public static string[] GetList(string sql, bool notFound, params object[] values)
        {
            var list = new List<string>();
            // Each call opens and disposes its own connection, built from the "CeaseFire"
            // connection string entry.
            using (var connection = new SqliteConnection(ConfigurationManager.ConnectionStrings["CeaseFire"].ConnectionString))
            using (var command = new SqliteCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    // The parameter name comes from the position in values, so values[0] is @p0
                    // and values[1] is @p1, and every placeholder in sql needs a value at that
                    // index.
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add(reader.GetString(0));
                    }
                }
            }
            // With notFound false an empty result stays an empty array.
            if (list.Count == 0 && notFound)
            {
                list.Add(NotFound);
            }
            return list.ToArray();
        }

        // column of the rows of table whose Name starts with values[0] (@p0) and that pass filter, ordered by name.
        private static string[] Find(string column, string table, string filter, bool notFound, params object[] values)
        {
            // Changes the caller's params array: a prefix of "Ra" becomes "Ra%", so LIKE matches
            // names starting with Ra, and a null prefix becomes "%", which matches every name.
            values[0] = values[0] + "%";
            // column, table and filter are pasted into the SQL text, so they must be fixed strings
            // like those in this class, and only values travel as parameters. Rows sort by Name
            // case-insensitively even when column is CodeName.
            return GetList("SELECT " + column + " FROM " + table + " WHERE Name LIKE @p0" + filter + " ORDER BY Name COLLATE NOCASE", notFound, values);
        }

        public static string[] GetStateHelp(string prefixText)
        {
            return Find("Name", "State", "", true, prefixText);
        }
        public static string[] GetCityByStateHelp(string prefixText, string stateName)
        {
            // stateName becomes @p1, limiting cities to states whose name equals it exactly.
            return Find("Name", "City", " AND StateID IN (SELECT StateID FROM State WHERE Name = @p1)", true, prefixText, stateName);
        }
        public static string[] GetCityHelp(string prefixText)
        {
            return Find("Name", "City", "", true, prefixText);
        }
        public static string[] GetDepartmentHelp(string prefixText)
        {
            return Find("Name", "Department", "", true, prefixText);
        }
        public static string[] GetDesignationHelp(string prefixText)
        {
            return Find("Name", "Designation", "", true, prefixText);
        }
        public static string[] GetDesignationCodeNameHelp(string prefixText)
        {
            return Find(CodeName, "Designation", "", true, prefixText);
        }
        public static string[] GetVendorTypeHelp(string prefixText)
        {
            return Find("Name", "VendorType", "", true, prefixText);
        }
        public static string[] GetVendorHelp(string prefixText)
        {
            return Find(CodeName, "Vendor", "", true, prefixText);
        }
        public static string[] GetCategoryHelp(string prefixText)
        {
            return Find("Name", "Category", "", true, prefixText);
        }
        public static string[] GetCategory_SkillHelp(string prefixText)
        {
            // Narrows Category by a fixed Type value; GetCategory_AuditHelp does the same with
            // Audit.
            return Find("Name", "Category", " AND Type = 'Skill'", true, prefixText);
        }
        public static string[] GetCategory_AuditHelp(string prefixText)
        {
            return Find("Name", "Category", " AND Type = 'Audit'", true, prefixText);
        }
        public static string[] GetActivityRecurrenceHelp(string prefixText)
        {
            return Find("Name", "ActivityRecurrence", "", true, prefixText);
        }
        public static string[] GetItemGroupHelp(string prefixText)
        {
            return Find(CodeName, "ItemGroup", "", true, prefixText);
        }
        public static string[] GetItemGroup_WithoutNotFound_Help(string prefixText)
        {
            // With notFound false, no match yields an empty array rather than the placeholder.
            return Find(CodeName, "ItemGroup", "", false, prefixText);
        }
        public static string[] GetItemHelp(string prefixText)
        {
            return Find(CodeName, "Item", "", true, prefixText);
        }
        public static string[] GetSupplierHelp(string prefixText)
        {
            return Find(CodeName, "Supplier", "", true, prefixText);
        }
        public static string[] GetSupplierHelp_WithoutNotFound(string prefixText)
        {
            return Find(CodeName, "Supplier", "", false, prefixText);
        }
        public static string[] GetAllActiveMenuHelp(string prefixText, string moduleName)
        {
            // Lists only active menus; an empty moduleName allows every module.
            return Find("Name", "Menu", " AND IsActive = 1 AND (@p1 = '' OR ModuleName = @p1)", true, prefixText, moduleName);
        }
        public static string[] GetBillTypeHelp(string prefixText)
        {
            return Find("Name", "BillType", "", true, prefixText);
        }
        public static string[] GetAreaHelp(string prefixText)
        {
            return Find("Name", "Area", "", true, prefixText);
        }
        public static string[] GetTransportModeHelp(string prefixText)
        {
            return Find("Name", "TransportMode", "", true, prefixText);
        }
        public static string[] GetProjectStageHelp(string prefixText)
        {
            return Find("Name", "ProjectStage", "", true, prefixText);
        }
        public static string[] GetPurposeHelp(string prefixText)
        {
            return Find("Name", "Purpose", "", true, prefixText);
        }

        public static string[] GetOfficeHelp(string prefixText)
        {
            return Find(CodeName, "Office", "", true, prefixText);
        }
        public static string[] GetOfficeTypeHelp(string prefixText)
        {
            return Find("Name", "OfficeType", "", true, prefixText);
        }
        public static string[] GetEmployeeByOfficeHelp(string prefixText, string officeCode)
        {
            return Find(CodeName, "Employee", OfficeFilter, true, prefixText, officeCode);
        }
        public static string[] GetActivetEmployeeByOfficeHelp(string prefixText, string officeCode)
        {
            return Find(CodeName, "Employee", OfficeFilter + " AND IsActive = 1", true, prefixText, officeCode);
        }
        public static string[] GetActivetEmployeeByOffice_2Level_Help(string prefixText, Guid officeID, Guid employeeID)
        {
            // The office is matched through its OfficeID. The active employees kept are the given
            // employee, those reporting to them, and those reporting to their reports. Both Guids
            // are bound as Guid.ToString() text, so stored IDs must compare equal to that text.
            return Find(CodeName, "Employee", " AND IsActive = 1 AND OfficeCode IN (SELECT Code FROM Office WHERE OfficeID = @p1)"
                + " AND (EmployeeID = @p2 OR ReportTo = @p2 OR ReportTo IN (SELECT EmployeeID FROM Employee WHERE ReportTo = @p2))",
                true, prefixText, officeID.ToString(), employeeID.ToString());
        }
        public static string[] GetEmployeeSelfOrAllHelp(string prefixText, string officeCode, string employeeCode)
        {
            // An empty employeeCode lets every employee past the office filter through; otherwise
            // only the one with that code is kept.
            return Find(CodeName, "Employee", OfficeFilter + " AND (@p2 = '' OR Code = @p2)", true, prefixText, officeCode, employeeCode);
        }
        public static string[] GetWorkStationHelp(string prefixText, string officeCode)
        {
            return Find("Name", "WorkStation", OfficeFilter, true, prefixText, officeCode);
        }
        public static string[] GetAuditorHelp(string prefixText, string officeCode)
        {
            // Auditors are employees with IsAuditor = 1, still narrowed by the optional office
            // code.
            return Find(CodeName, "Employee", OfficeFilter + " AND IsAuditor = 1", true, prefixText, officeCode);
        }
        public static string[] GetOfficeWiseAreaNameHelp(string prefixText, string officeCode)
        {
            return Find("Name", "Area", OfficeFilter, true, prefixText, officeCode);
        }
        public static string[] GetHeadNameHelp(string prefixText, string accountHeadCode)
        {
            // Lists account heads under the given ParentCode, or all heads when accountHeadCode is
            // empty.
            return Find(CodeName, "AccountHead", " AND (@p1 = '' OR ParentCode = @p1)", true, prefixText, accountHeadCode);
        }
    }
}
