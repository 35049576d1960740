/*
 * Checks a user's number and password and reads module data, both through stored procedures called
 * via SQLHelper. Both methods return text compressed by NetTransport, and they return a compressed
 * Unit.ErrString when the table is null, when it has no rows, or after an exception has been
 * logged.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using FYUnit;
using NetTransport;

namespace TORLEZO
{
    public class Stuf : BLLBase
    {
        public Stuf()
        { }

        public string VerifyUser(string strStufNo, string strPassword)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@UserNo", strStufNo),
                    new SqlParameter("@Password", strPassword)
                };

                DataTable dt = SQLHelper.RunProcReturnTable("FY_pVerifyUser", parameters);

                if (dt == null)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);

                // A table with no rows means the number and password did not match, and that case
                // returns the same compressed Unit.ErrString as an error.
                if (dt.Rows.Count <= 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);

                string strResult = "";

                // Only the first row is used, and its column values are joined in column order
                // with no header; for example, values 7, A and B become 7, A and B with
                // Unit.cOftenUseFilter between each pair.
                for (int i = 0; i < dt.Columns.Count; ++i)
                {
                    if (strResult != "")
                        strResult += Unit.cOftenUseFilter;
                    strResult += dt.Rows[0][i].ToString();
                }

                return NetTransport.NetTransport.Compress(strResult);
            }
            catch (Exception er)
            {
                FYUnit.Unit.WriteLog("TORLEZO_Stuf_VerifyUser:" + er.Message);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }


        public string GetModule(int ID, string sWhere)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@uID", ID),
                    new SqlParameter("@strSQL", sWhere)
                };

                DataTable dt = SQLHelper.RunProcReturnTable("FY_pGetModule", parameters);

                if (dt == null)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);

                // An empty result is reported as an error here, unlike the list methods in
                // FY_GroupModuleRightBLL, which still serialize an empty table.
                if (dt.Rows.Count <= 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);

                string strResult = Unit.DataTableToStringIncludeHead(dt);

                return NetTransport.NetTransport.Compress(strResult);
            }
            catch (Exception er)
            {
                FYUnit.Unit.WriteLog("TORLEZO_Stuf_GetModule:" + er.Message);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
    }
}
