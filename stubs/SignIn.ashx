<%@ WebHandler Language="C#" Class="SignIn" %>
// Stands in for the ERP's login, which is not part of this project: SignIn.ashx?code=<employee code>
// signs that employee in, with no password, and answers with the employee's name.
using System;
using System.Web;
using System.Web.SessionState;
using CeaseFireLibrary;

public class SignIn : IHttpHandler, IRequiresSessionState
{
    public void ProcessRequest(HttpContext context)
    {
        string[] rows = WSHelper.GetList("SELECT e.EmployeeID || '|' || o.OfficeID || '|' || e.Name FROM Employee e"
            + " JOIN Office o ON o.Code = e.OfficeCode WHERE e.Code = @p0", false, context.Request.QueryString["code"]);
        if (rows.Length == 0)
        {
            context.Response.StatusCode = 404;
            return;
        }
        string[] values = rows[0].Split('|');
        SessionManager.EmployeeID = GenericConversion.ConvertToGUID(values[0]);
        SessionManager.OfficeID = GenericConversion.ConvertToGUID(values[1]);
        context.Response.Write(values[2]);
    }

    public bool IsReusable
    {
        get { return false; }
    }
}
