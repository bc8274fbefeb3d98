/*
 * Exposes ASMX web methods, callable from client script, that each take a prefixText string and
 * sometimes a contextKey, pass them to a matching static lookup on WSHelper, and return the string
 * array it gives back. Methods that take a contextKey usually turn it into a code first, through
 * Helper.GetCode, through a GUID lookup in PKMaster, or by splitting it on a pipe. One method
 * instead reads office and employee IDs from SessionManager, so it depends on session state. Every
 * web method catches any exception and returns its message as the only element of the array.
 */
using CeaseFireLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


/// <summary>
/// The ScriptService attribute lets client-side script call these methods with JSON as well as
/// through SOAP. The namespace and the WS-I Basic Profile 1.1 binding describe only the SOAP
/// contract.
/// </summary>
[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public class WService : System.Web.Services.WebService
{
    /// <summary>
    /// The constructor does nothing and the class has no fields. Each method therefore works only
    /// from its own arguments and, where EnableSession is set, from the session.
    /// </summary>
    public WService()
    {
    }
    #region Miscllaneous
    /// <summary>
    /// Forwards the prefix unchanged. On any exception the message becomes the single returned
    /// entry, which a client cannot tell apart from a one-item result list. The same catch pattern
    /// is repeated in every method below.
    /// </summary>
    [WebMethod]
    public string[] GetOfficeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetOfficeHelp(prefixText);
        }
        catch (Exception ex)
        {
            // Wrapping the message in an array keeps the return type the same as on success, so a
            // failure inside the try block reaches the caller as data rather than as a SOAP or
            // JSON fault.
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetOfficeTypeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetOfficeTypeHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// Unlike the office-based lookups, contextKey is passed through raw, without being converted
    /// to a code.
    /// </summary>
    [WebMethod]
    public string[] GetAllActiveMenuHelp(string prefixText, string contextKey)
    {
        try
        {
            return WSHelper.GetAllActiveMenuHelp(prefixText, contextKey);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// contextKey goes to Helper.GetCode with no null or empty check, unlike GetWorkStationHelp.
    /// Anything that call throws comes back as the message entry.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string[] GetEmployeeByOfficeHelp(string prefixText, string contextKey)
    {
        try
        {
            string officeCode = Helper.GetCode(contextKey);
            return WSHelper.GetEmployeeByOfficeHelp(prefixText, officeCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod(EnableSession = true)]
    public string[] GetActivetEmployeeByOfficeHelp(string prefixText, string contextKey)
    {
        try
        {
            // contextKey must be convertible to a GUID. PKMaster then resolves that GUID to the
            // office code passed to WSHelper. A failure in either step is caught below and
            // returned as the message.
            string officeCode = PKMaster.GetOfficeCode(GenericConversion.ConvertToGUID(contextKey));
            return WSHelper.GetActivetEmployeeByOfficeHelp(prefixText, officeCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// Takes no contextKey. The office and employee come from SessionManager, which needs
    /// EnableSession on this method to reach the current session.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string[] GetActivetEmployeeByOffice_2Level_Help(string prefixText)
    {
        try
        {
            // Both session values are read at call time, so the result depends on who is signed in
            // for this session rather than on anything the client sends.
            return WSHelper.GetActivetEmployeeByOffice_2Level_Help(prefixText, SessionManager.OfficeID, SessionManager.EmployeeID);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// contextKey carries two values joined by a pipe: an office value that is converted with
    /// Helper.GetCode, and an employee code used as is.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string[] GetEmployeeSelfOrAllHelp(string prefixText, string contextKey)
    {
        // Both codes start empty, so a missing or malformed contextKey still reaches WSHelper with
        // empty strings instead of throwing.
        string officeCode = string.Empty;
        string employeeCode = string.Empty;
        string[] values;

        try
        {
            if (contextKey != null)
            {
                // For example, "X|E01" splits into ["X", "E01"]: officeCode becomes
                // Helper.GetCode("X") and employeeCode becomes "E01".
                values = contextKey.Split('|');
                // Any other part count, such as "X" with one part or "X|E01|Z" with three, leaves
                // both codes empty. The input is ignored rather than reported.
                if (values.Length == 2)
                {
                    officeCode = Helper.GetCode(values[0]);
                    employeeCode = values[1];
                }
            }
            
            // This runs whether or not contextKey was parsed, with empty codes when it was null or
            // badly formed.
            return WSHelper.GetEmployeeSelfOrAllHelp(prefixText, officeCode, employeeCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// Reuses the same WSHelper lookup as GetActivetEmployeeByOfficeHelp, but with an empty office
    /// code instead of one taken from a contextKey.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string[] GetEmployeeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetActivetEmployeeByOfficeHelp(prefixText, string.Empty);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetStateHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetStateHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// The state key in contextKey is forwarded unconverted, unlike the office-based methods, which
    /// pass it through Helper.GetCode first.
    /// </summary>
    [WebMethod]
    public string[] GetCityByStateHelp(string prefixText, string contextKey)
    {
        try
        {
            return WSHelper.GetCityByStateHelp(prefixText, contextKey);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetCityHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetCityHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetDepartmentHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetDepartmentHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetDesignationHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetDesignationHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetDesignationCodeNameHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetDesignationCodeNameHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetVendorTypeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetVendorTypeHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetVendorHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetVendorHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetCategoryHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetCategoryHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetCategory_SkillHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetCategory_SkillHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetCategory_AuditHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetCategory_AuditHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetActivityRecurrenceHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetActivityRecurrenceHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }


    /// <summary>
    /// contextKey is optional here. A null or empty value leaves officeCode empty, and
    /// Helper.GetCode is never called.
    /// </summary>
    [WebMethod]
    public string[] GetWorkStationHelp(string prefixText, string contextKey)
    {
        try
        {
            string officeCode = string.Empty;
            // The guard keeps an absent contextKey from reaching Helper.GetCode, so a caller
            // without an office still gets a lookup run with an empty code.
            if (!string.IsNullOrEmpty(contextKey))
            {
                officeCode = Helper.GetCode(contextKey);
            }
            return WSHelper.GetWorkStationHelp(prefixText, officeCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetItemGroupHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetItemGroupHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetItemGroup_WithoutNotFound_Help(string prefixText)
    {
        try
        {
            return WSHelper.GetItemGroup_WithoutNotFound_Help(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetItemHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetItemHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetSupplierHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetSupplierHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    [WebMethod]
    public string[] GetSupplierHelp_WithoutNotFound(string prefixText)
    {
        try
        {
            return WSHelper.GetSupplierHelp_WithoutNotFound(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// Same optional-contextKey handling as GetWorkStationHelp: an empty or null key gives an empty
    /// office code.
    /// </summary>
    [WebMethod]
    public string[] GetAuditorHelp(string prefixText, string contextKey)
    {
        try
        {
            string officeCode = string.Empty;
            if (!string.IsNullOrEmpty(contextKey))
            {
                officeCode = Helper.GetCode(contextKey);
            }
            return WSHelper.GetAuditorHelp(prefixText, officeCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    /// <summary>
    /// Same optional-contextKey handling: the code from Helper.GetCode is used only when contextKey
    /// is non-empty.
    /// </summary>
    [WebMethod]
    public string[] GetOfficeWiseAreaNameHelp(string prefixText, string contextKey)
    {
        try
        {
            string officeCode = string.Empty;
            if (!string.IsNullOrEmpty(contextKey))
            {
                officeCode = Helper.GetCode(contextKey);
            }
            return WSHelper.GetOfficeWiseAreaNameHelp(prefixText, officeCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }
    /// <summary>
    /// Here the code extracted from contextKey is sent as an account head code rather than an
    /// office code. The same empty-key rule applies.
    /// </summary>
    [WebMethod]
    public string[] GetHeadNameHelp(string prefixText, string contextKey)
    {
        try
        {
            string accountHeadCode = string.Empty;
            if (!string.IsNullOrEmpty(contextKey))
            {
                // Helper.GetCode is applied to the key in the same way as for offices. Only the
                // meaning of the result differs, as the parameter WSHelper receives.
                accountHeadCode = Helper.GetCode(contextKey);
            }
            return WSHelper.GetHeadNameHelp(prefixText, accountHeadCode);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    #region DCIF Module

    /// <summary>
    /// Every method in this region takes only prefixText and forwards it directly, with no
    /// contextKey or session use.
    /// </summary>
    [WebMethod]
    public string[] GetBillTypeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetBillTypeHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetAreaHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetAreaHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetTransportModeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetTransportModeHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetProjectStageHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetProjectStageHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    [WebMethod]
    public string[] GetPurposeHelp(string prefixText)
    {
        try
        {
            return WSHelper.GetPurposeHelp(prefixText);
        }
        catch (Exception ex)
        {
            var list = new List<string>();
            list.Add(ex.Message);
            return list.ToArray();
        }
    }

    #endregion
    #endregion
}
