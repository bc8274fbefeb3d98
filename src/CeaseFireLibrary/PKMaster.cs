/*
 * Looks up an office's Code by its ID through WSHelper.GetList; no match gives null, since
 * notFound is false.
 */
using System;

namespace CeaseFireLibrary
{
    public static class PKMaster
    {
        public static string GetOfficeCode(Guid officeID)
        {
            string[] codes = WSHelper.GetList("SELECT Code FROM Office WHERE OfficeID = @p0", false, officeID.ToString());
            return codes.Length > 0 ? codes[0] : null;
        }
    }
}
