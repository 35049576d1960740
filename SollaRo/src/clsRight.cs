/*
 * Reads a user's rights for one module from the server and merges them into a UserRight.
 * GetUserRightModule builds a SQL query that joins the user-right, module and staff tables. It
 * runs the query through CommonAgent, decompresses the reply and parses it into a DataTable. It
 * returns null when the reply equals ErrString or when anything throws. InitModuleRight starts
 * every flag false and turns a flag on when any returned row grants it, so several matching rows
 * combine by OR.
 */
using System;
using System.Data;

namespace SollaRo
{
    public static class clsRight
    {
        /// <summary>
        /// Quotes are removed from the module number but doubled in the operator code. A null
        /// operator is sent as an empty code, while a null module number throws and the method
        /// returns null.
        /// </summary>
        public static DataTable GetUserRightModule(string strModuleNo, string strOperator)
        {
            try
            {
                System.Text.StringBuilder strBilder = new System.Text.StringBuilder();
                strBilder.Length = 0;

                strBilder.Append(" SELECT AddNew,Modify,DeleteRec,ReadRec,Posted  ");
                strBilder.Append(" FROM FY_UserModuleRight A INNER JOIN FY_Module B ON A.ModuleID = B.ID ");
                strBilder.Append("                           INNER JOIN FY_Stuf C ON A.UserID = C.ID ");
                strBilder.Append(" WHERE B.NO = '" + strModuleNo.Replace("'", "") + "' ");
                strBilder.Append("       AND C.No = '" + (strOperator ?? "").Replace("'", "''") + "' ");

                MidaRen.CommonAgent comAgent = new MidaRen.CommonAgent();

                string strResult = NetTransport.NetTransport.Decompress(comAgent.ExecuteSQL(strBilder.ToString()));
                // A reply equal to ErrString marks a failed query, and callers get null rather
                // than an empty table.
                if (strResult != FYUnit.Unit.ErrString)
                {
                    return FYUnit.Unit.StringToDataTable(strResult);
                }
                else
                {
                    return null;
                }

            }
            catch
            {
                return null;
                
            }
            
        }

        public static UserRight InitModuleRight(string strModuleNo, string strOperator)
        {
            try
            {
                UserRight ur = new UserRight();
                ur.AddNewRec = false;
                ur.DeleteRec = false;
                ur.ModifyRec = false;
                ur.ReadRec = false;
                ur.PostRec = false;
                ur.UnPostRec = false;
                ur.PostAllRec = false;
                ur.PrintRec = false;
                ur.InvalidRec = false;
                ur.Other = false;


                // Only the AddNew, DeleteRec, Modify, ReadRec and Posted columns are read, so
                // UnPostRec, PostAllRec, PrintRec, InvalidRec and Other stay false here. Example:
                // rows (AddNew true, Modify false) and (AddNew false, Modify true) set both
                // AddNewRec and ModifyRec to true.
                DataTable dt = GetUserRightModule(strModuleNo, strOperator);
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if ((bool)dt.Rows[i]["AddNew"])
                        {
                            ur.AddNewRec = true;
                        }
                        if ((bool)dt.Rows[i]["DeleteRec"])
                        {
                            ur.DeleteRec = true;
                        }
                        if ((bool)dt.Rows[i]["Modify"])
                        {
                            ur.ModifyRec = true;
                        }
                        if ((bool)dt.Rows[i]["ReadRec"])
                        {
                            ur.ReadRec = true;
                        }
                        if ((bool)dt.Rows[i]["Posted"])
                        {
                            ur.PostRec = true;
                        }
                    }
                }

                return ur;

            }
            catch
            {
                // A DBNull or non-bool column makes the cast throw. Any exception, even one raised
                // partway through the loop, discards the flags already set and returns a fresh
                // all-false UserRight.
                UserRight ur = new UserRight();
                ur.AddNewRec = false;
                ur.DeleteRec = false;
                ur.ModifyRec = false;
                ur.ReadRec = false;
                ur.PostRec = false;
                ur.UnPostRec = false;
                ur.PostAllRec = false;
                ur.PrintRec = false;
                ur.InvalidRec = false;
                ur.Other = false;
                return ur;

            }
           
        }


    }



    
}
