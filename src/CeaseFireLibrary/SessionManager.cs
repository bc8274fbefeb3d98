using System;
using System.Web;

namespace CeaseFireLibrary
{
    // The signed-in employee, kept in the ASP.NET session; Guid.Empty when nobody has signed in.
    public static class SessionManager
    {
        public static Guid OfficeID
        {
            get { return Get("OfficeID"); }
            set { HttpContext.Current.Session["OfficeID"] = value; }
        }
        public static Guid EmployeeID
        {
            get { return Get("EmployeeID"); }
            set { HttpContext.Current.Session["EmployeeID"] = value; }
        }

        /// <summary>
        /// Needs a current request with session state enabled.
        /// </summary>
        private static Guid Get(string key)
        {
            object value = HttpContext.Current.Session[key];
            // The unboxing cast throws InvalidCastException if a non-Guid value was stored under
            // the key.
            return value == null ? Guid.Empty : (Guid)value;
        }
    }
}
