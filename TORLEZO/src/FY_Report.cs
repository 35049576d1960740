/*
 * Builds SQL Server report queries over checks, payments, top-ups, refunds, messages, gift
 * exchanges and point conversions, runs each one through SQLHelper.GetDataTable, and returns the
 * result table as a compressed string. Every public method follows one path. It clears the
 * inherited _Sql builder and appends a fixed SELECT, splicing the caller's strWhere text in where
 * the query takes its filter. It then executes the text, converts the DataTable with
 * Unit.DataTableToStringIncludeHead and passes that to NetTransport.NetTransport.Compress. A null
 * table, or an exception raised inside the try block, yields the compressed Unit.ErrString
 * instead, and the exception path also writes a log entry. Every method reuses the same _Sql
 * instance and resets it first, so calls on one FY_Report instance must not overlap.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using FYUnit;
using NetTransport;
using FYEntity;

namespace TORLEZO
{
    /// <summary>
    /// Derives from BLLBase, whose _Sql builder every method here clears and refills; none of the
    /// queries read any state of this class's own.
    /// </summary>
    public class FY_Report : BLLBase
    {
        private StringBuilder _sbWhere = new StringBuilder();

        public FY_Report()
        {
        }

        /// <summary>
        /// 获取快消消费明细资料
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetCheckMXData(string strWhere)
        {
            // Returns one row per check detail line from two branches joined by UNION ALL. The
            // first branch takes lines whose GoodsNo is '快消' and gives them a fixed product name.
            // The second takes lines that match an FY_Goods row by number, CustID and AgentID.
            try
            {
                // Setting the length to zero reuses the shared builder; without it the text of the
                // previous report built on this instance would come before this query.
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT A.CheckID AS 消费单号, C.CardNo AS 会员编号, C.Name AS 会员名称 , E.Name AS 会员类别,'快消' AS 产品名称, ");
                _Sql.AppendLine("		B.Quantity AS 数量,B.OriPrice AS 原价 , B.ZheKou AS 折扣, B.Price AS 折后价,");
                // 小计 is computed per line as Quantity × Price, e.g. 3 × 12.5 gives 37.5; OriPrice
                // and ZheKou are reported as stored and take no part in the subtotal.
                _Sql.AppendLine("		B.Quantity * B.Price AS 小计, B.Score AS 获得积分, A.InDate AS 消费日期, G.Name AS 操作员,D.Name  AS 店铺 ,  D.AgentName  AS 所属代理商,A.Remark AS 备注");
                // The '快消' branch needs no FY_Goods join; its product name column is the literal
                // '快消' rather than a goods name.
                _Sql.AppendLine(" FROM FY_Check A INNER JOIN FY_CheckDetail B ON A.CheckID = B.CheckID AND B.GoodsNo = '快消'");
                _Sql.AppendLine("				INNER JOIN DalneZa C ON A.Card = C.ID");
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer D ON A.CustID = D.ID AND A.AgentID = D.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade E ON C.Grade = E.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf G ON A.Operator = G.ID ");
                // strWhere is appended as raw SQL text after the joins, so it must be empty or a
                // complete clause starting with WHERE; a null value throws on ToString and ends in
                // the catch block with the error string.
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" UNION ALL ");
                _Sql.AppendLine(" SELECT A.CheckID AS 消费单号, C.CardNo AS 会员编号, C.Name AS 会员名称 , E.Name AS 会员类别,F.Name AS 产品名称, ");
                _Sql.AppendLine("		B.Quantity AS 数量,B.OriPrice AS 原价 , B.ZheKou AS 折扣, B.Price AS 折后价,");
                _Sql.AppendLine("		B.Quantity * B.Price AS 小计, B.Score AS 获得积分, A.InDate AS 消费日期, G.Name AS 操作员,D.Name  AS 店铺 ,  D.AgentName  AS 所属代理商,A.Remark AS 备注");
                _Sql.AppendLine(" FROM FY_Check A INNER JOIN FY_CheckDetail B ON A.CheckID = B.CheckID ");
                _Sql.AppendLine("				INNER JOIN DalneZa C ON A.Card = C.ID");
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer D ON A.CustID = D.ID AND A.AgentID = D.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade E ON C.Grade = E.ID");
                // This INNER JOIN keeps only detail lines that have a goods row for the same
                // number, CustID and AgentID; lines without one do not appear in this branch.
                _Sql.AppendLine("				INNER JOIN  FY_Goods F ON B.GoodsNo = F.No AND B.CustID = F.CustID AND B.AgentID = F.AgentID ");
                _Sql.AppendLine("				INNER JOIN FY_Stuf G ON A.Operator = G.ID ");
                // The same filter text is repeated for the second branch, so it may only use
                // aliases both branches define (A, B, C, D, E and G), not F, which exists only
                // here.
                _Sql.AppendLine(strWhere.ToString());
                // Placed after the last branch, this ORDER BY sorts the combined rows of both
                // branches, newest check date first.
                _Sql.AppendLine(" ORDER BY A.InDate DESC");

                // GetDataTable receives the whole assembled text as one statement, including the
                // leading blank line.
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                // A null table sends back the same compressed error string as an exception does,
                // so callers have one error payload to handle for both.
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                // Conversion and compression run only after the query returned a table; the caller
                // must decompress to read either the data or Unit.ErrString.
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                // The log entry carries the module name, a function label and ex.Message only; the
                // stack trace is not written, and the caller gets nothing beyond Unit.ErrString.
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetCheckMXData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取快消消费明细汇总资料
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetCheckMXHZData(string strWhere)
        {
            // Summarises the same two sources as GetCheckMXData per member card, calendar day,
            // operator, shop and agent, totalling Quantity × Price and Score.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT C.CardNo AS 会员编号, C.Name AS 会员名称 , E.Name AS 会员类别 , ");
                // Convert with style 120 gives 'yyyy-mm-dd hh:mi:ss'; varchar(10) keeps only
                // 'yyyy-mm-dd', so all checks of one day fall into one group.
                _Sql.AppendLine("		SUM(B.Quantity * B.Price) AS 消费金额, SUM( B.Score ) AS 获得积分,Convert(varchar(10), A.InDate,120) AS 消费日期, G.Name AS 操作员,D.Name  AS 店铺 , D.AgentName  AS 所属代理商 ");
                _Sql.AppendLine(" FROM FY_Check A INNER JOIN FY_CheckDetail B ON A.CheckID = B.CheckID AND B.GoodsNo = '快消'");
                _Sql.AppendLine("				INNER JOIN DalneZa C ON A.Card = C.ID");
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer D ON A.CustID = D.ID AND A.AgentID = D.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade E ON C.Grade = E.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf G ON A.Operator = G.ID ");
                _Sql.AppendLine(strWhere.ToString());
                // Each branch is grouped on its own before UNION ALL, so a member with both '快消'
                // lines and goods lines on one day gets two rows, e.g. 20 and 35, rather than one
                // row of 55.
                _Sql.AppendLine(" GROUP BY C.CardNo, C.Name , E.Name ,Convert(varchar(10), A.InDate,120), G.Name,D.Name, D.AgentName   ");
                _Sql.AppendLine(" UNION ALL ");
                _Sql.AppendLine(" SELECT  C.CardNo AS 会员编号, C.Name AS 会员名称 , E.Name AS 会员类别 , ");
                _Sql.AppendLine("		SUM(B.Quantity * B.Price) AS 消费金额, SUM(B.Score) AS 获得积分, Convert(varchar(10), A.InDate,120) AS 消费日期, G.Name AS 操作员,D.Name  AS 店铺 ,  D.AgentName  AS 所属代理商 ");
                _Sql.AppendLine(" FROM FY_Check A INNER JOIN FY_CheckDetail B ON A.CheckID = B.CheckID ");
                _Sql.AppendLine("				INNER JOIN DalneZa C ON A.Card = C.ID");
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer D ON A.CustID = D.ID AND A.AgentID = D.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade E ON C.Grade = E.ID");
                // As in the detail report, the goods branch keeps only lines with a matching
                // FY_Goods row.
                _Sql.AppendLine("				INNER JOIN  FY_Goods F ON B.GoodsNo = F.No AND B.CustID = F.CustID AND B.AgentID = F.AgentID ");
                _Sql.AppendLine("				INNER JOIN FY_Stuf G ON A.Operator = G.ID ");
                // The filter sits before GROUP BY in both branches, so it acts on individual
                // detail rows, not on the summed amounts.
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" GROUP BY C.CardNo, C.Name , E.Name , Convert(varchar(10), A.InDate,120), G.Name,D.Name, D.AgentName   ");
                // Sorting uses the day string; the 'yyyy-mm-dd' format makes text order match date
                // order.
                _Sql.AppendLine(" ORDER BY Convert(varchar(10), A.InDate,120) DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetCheckMXHZData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取会员账户资金明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetMoneyInOutData(string strWhere)
        {
            // Lists top-ups from FY_MoneyInDetail and refunds from FY_MoneyOutDetail in one table,
            // with a type column of '充值' or '退款'.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		  A.InputMoney AS 金额, A.InputType AS 充值方式 , '充值' AS 类型,");
                _Sql.AppendLine("		  A.InputDate AS 日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 , A.Remark AS  备注");
                _Sql.AppendLine(" FROM FY_MoneyInDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                // A row appears only if its ShopNo and AgentID together match a FY_vCustomer row,
                // its Cardid matches DalneZa, the grade exists and the operator exists in FY_Stuf.
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" UNION ALL ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                // Refunds are negated, so summing 金额 gives the net: a 100 top-up and a 30 refund
                // show as 100 and -30. The '' AS 方式 column fills the method slot; after UNION ALL
                // the column keeps the first branch's name, 充值方式.
                _Sql.AppendLine("		 -1* A.OutMoney AS  金额,  '' AS 方式  , '退款' AS 类型,");
                _Sql.AppendLine("		  A.InputDate AS 日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 , A.Remark AS 备注  ");
                _Sql.AppendLine(" FROM FY_MoneyOutDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                // Both branches reuse the same filter under the same aliases, so it must name
                // columns present in both tables, such as A.InputDate or A.AgentID.
                _Sql.AppendLine(strWhere.ToString());

                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetInMoneyData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取会员账户资金汇总
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetMoneyInOutHZData(string strWhere)
        {
            // Wraps the same top-up and refund union as GetMoneyInOutData in a derived table and
            // sums 金额 per member, type, day, operator, shop and agent.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");

                // The outer SELECT reads the inner column aliases; 充值方式 and 备注 are not carried
                // out, so rows that differ only in method or remark merge into one sum.
                _Sql.AppendLine(" SELECT 会员编号 ,会员名称, 会员类别,SUM(金额) AS 金额,类型,Convert(varchar(10),日期,120) AS 日期, ");
                _Sql.AppendLine("       操作员,店铺,所属代理商  FROM ( ");

                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		  A.InputMoney AS 金额, A.InputType AS 充值方式 , '充值' AS 类型,");
                _Sql.AppendLine("		  A.InputDate AS 日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 , A.Remark AS  备注");
                _Sql.AppendLine(" FROM FY_MoneyInDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                // strWhere sits inside the derived table, once per branch, so it uses the inner
                // aliases A to E and not the outer column names.
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" UNION ALL ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		 -1* A.OutMoney AS  金额,  '' AS 方式  , '退款' AS 类型,");
                _Sql.AppendLine("		  A.InputDate AS 日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 , A.Remark AS 备注  ");
                _Sql.AppendLine(" FROM FY_MoneyOutDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                _Sql.AppendLine(strWhere.ToString());
                // The derived table is also named A; the outer query refers only to its Chinese
                // column names, so the name clash does not reach the inner aliases.
                _Sql.AppendLine(" ) A ");
                // Grouping by 类型 keeps top-ups and refunds apart: two top-ups of 100 and 50 and a
                // refund of 30 on one day by one operator give rows of 150 and -30.
                _Sql.AppendLine(" GROUP BY 会员编号 ,会员名称, 会员类别,类型,Convert(varchar(10),日期,120),操作员,店铺,所属代理商 ");

                _Sql.AppendLine(" ORDER BY Convert(varchar(10),日期,120) DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetInMoneyData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取会员充值明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetInMoneyData(string strWhere)
        {
            // Lists top-ups only, one row per FY_MoneyInDetail row that has matching DalneZa,
            // DalneZaGrade, FY_vCustomer and FY_Stuf rows; a top-up missing any of them is left
            // out by the INNER JOINs.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		  A.InputMoney AS 充值, A.InputType AS 充值方式 ,");
                _Sql.AppendLine("		  A.InputDate AS 充值日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 , A.Remark AS  备注");
                _Sql.AppendLine(" FROM FY_MoneyInDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                // The shop join matches on both ShopNo and AgentID, so a shop ID is matched only
                // within its own agent.
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                // The filter must be empty or begin with WHERE, and may use the aliases A to E.
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetInMoneyData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取非直接结算方式（金融POS机刷卡等）资金明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetFZJSuanData(string strWhere)
        {
            // Totals payment amounts per day and customer and derives the amount to settle after a
            // rate is deducted.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                // Every FY_PayMent row of a check is summed; no payment method is selected in this
                // text, so any narrowing to one method has to come from strWhere.
                _Sql.AppendLine(" SELECT CONVERT(VARCHAR(10),A.Indate,120) AS 日期,SUM(B.PayMoney) AS 银行卡消费金额, ");
                // A positive CustomerID takes the rate from FY_Customer (D.GGTiCheng); zero or a
                // negative value takes C.BankFL from the view.
                _Sql.AppendLine(" CASE WHEN A.CustomerID > 0 then D.GGTiCheng ELSE C.BankFL END AS 费率, ");
                // 结算金额 is total minus total × rate, e.g. 1000 at a rate of 0.006 gives 1000 − 6 =
                // 994.
                _Sql.AppendLine(" SUM(B.PayMoney) - SUM(B.PayMoney) * CASE WHEN A.CustomerID > 0 then D.GGTiCheng ELSE C.BankFL END AS 结算金额, ");
                _Sql.AppendLine(" C.Name AS 店铺名称 , C.AgentName AS 所属代理商,  ");
                _Sql.AppendLine(" CASE WHEN A.CustomerID > 0 then D.BankNo ELSE C.UserName END AS 户名, ");
                _Sql.AppendLine(" CASE WHEN A.CustomerID > 0 then D.BankID ELSE C.Account END AS 银行账号  ");
                _Sql.AppendLine(" FROM FY_Check A INNER JOIN FY_PayMent B ON A.CheckID = B.CheckID ");
                // This INNER JOIN still requires A.CustomerID and A.AgentID to match a
                // FY_vCustomer row, so checks without such a row are dropped before the CASE is
                // reached.
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer C ON A.CustomerID = C.ID AND A.AgentID = C.AgentID  ");
                // The LEFT JOIN keeps checks without an FY_Customer row; for such a check with
                // CustomerID > 0 the chosen rate is NULL, and so is 结算金额.
                _Sql.AppendLine(" 				LEFT JOIN FY_Customer D ON A.CustomerID = D.ID ");
                _Sql.AppendLine(strWhere.ToString());
                // The grouping lists CustomerID and every column the CASE expressions read, which
                // SQL Server requires for them to appear unaggregated in the select list; the
                // result is one row per day per customer.
                _Sql.AppendLine(" GROUP BY CONVERT(VARCHAR(10),A.Indate,120),A.CustomerID,D.GGTiCheng,C.BankFL,C.Name,C.AgentName, D.BankNo,C.UserName ");
                _Sql.AppendLine(" 		,D.BankID,C.Account ");
                _Sql.AppendLine(" ORDER BY CONVERT(VARCHAR(10),A.Indate,120) DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetFZJSuanData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取转出本行转帐格式
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetFZJSuanOutData(string strWhere)
        {
            // Produces transfer rows holding payer columns, payee account and name, an amount net
            // of the rate and an empty note, using the same rate choice as GetFZJSuanData.
            try
            {
                string sAccNo = "";
                string sAccName = "";
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                // sAccNo and sAccName are written into the SQL as string literals, so every row
                // carries the same payer account and name.
                _Sql.AppendLine(" SELECT '" + sAccNo + "' AS 汇出账号,'" + sAccName + "' AS 汇出单位名称, ");
                _Sql.AppendLine(" CASE WHEN A.CustomerID > 0 then D.BankID ELSE C.Account END AS 收款账号, ");
                _Sql.AppendLine(" CASE WHEN A.CustomerID > 0 then D.BankNo ELSE C.UserName END AS 收款账户名称, ");
                // 金额 here is the same net value as 结算金额 in GetFZJSuanData, e.g. 994 for 1000 at
                // 0.006.
                _Sql.AppendLine(" SUM(B.PayMoney) - SUM(B.PayMoney) * CASE WHEN A.CustomerID > 0 then D.GGTiCheng ELSE C.BankFL END AS 金额, '' AS 附言");
                _Sql.AppendLine(" FROM FY_Check A INNER JOIN FY_PayMent B ON A.CheckID = B.CheckID ");
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer C ON A.CustomerID = C.ID AND A.AgentID = C.AgentID  ");
                _Sql.AppendLine(" 				LEFT JOIN FY_Customer D ON A.CustomerID = D.ID ");

                _Sql.AppendLine(strWhere.ToString());
                // No day is in the grouping, so each customer gets one row for the whole filtered
                // range; there is no ORDER BY, so row order is left to the database.
                _Sql.AppendLine(" GROUP BY A.CustomerID,D.GGTiCheng,C.BankFL,C.Name, D.BankNo,C.UserName ");
                _Sql.AppendLine(" 		,D.BankID,C.Account ");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetFZJSuanData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 会员账户资金结算
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetCustJSuanData(string strWhere)
        {
            // Builds a per-shop, per-day settlement sheet by stacking nine sources in a derived
            // table. Each source fills one measure column and puts zero in the others, and the
            // outer query then sums every measure.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT C.Name AS 店铺 , C.AgentName AS 所属代理商  ,A.InputDate AS 日期, SUM(XJCZ) AS 现金充值, SUM(YHKCZ) AS 银行卡充值 ,SUM(ZPCZ) AS 支票充值 , ");
                _Sql.AppendLine(" 		SUM(HYKXF) AS 会员卡消费,SUM(XJXF) AS 现金消费, SUM(ZPXF) AS 支票消费, SUM(YHKXF) AS 银行卡消费 , ");
                _Sql.AppendLine(" 		SUM(BKRS) AS 办卡人数  , SUM(DXSL) AS 短信数量  ");
                _Sql.AppendLine(" FROM  ");
                _Sql.AppendLine(" ( ");
                // Only the InputType values '现金充值', '银行卡充值' and '支票充值' are counted; a top-up with
                // any other type reaches none of the three columns.
                _Sql.AppendLine(" 	SELECT ShopNo AS CustID, Operator, AgentID,Convert(varchar(10),InputDate,120) AS InputDate , InputMoney  AS XJCZ, 0 AS YHKCZ,0 AS ZPCZ,0 AS HYKXF , 0 AS XJXF, 0 AS ZPXF, 0 AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_MoneyInDetail WHERE InputType = '现金充值' ");
                _Sql.AppendLine(" 	UNION ALL ");
                _Sql.AppendLine(" 	SELECT ShopNo AS CustID, Operator, AgentID,Convert(varchar(10),InputDate,120) AS InputDate , 0 AS XJCZ, InputMoney AS YHKCZ, 0 AS ZPCZ ,0 AS HYKXF, 0 AS XJXF, 0 AS ZPXF, 0 AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_MoneyInDetail WHERE InputType = '银行卡充值' ");
                _Sql.AppendLine(" 	UNION ALL ");
                _Sql.AppendLine(" 	SELECT ShopNo AS CustID, Operator, AgentID,Convert(varchar(10),InputDate,120) AS InputDate , 0 AS XJCZ,0 AS YHKCZ,InputMoney  AS ZPCZ ,0 AS HYKXF, 0 AS XJXF, 0 AS ZPXF, 0 AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_MoneyInDetail WHERE InputType = '支票充值'  ");
                _Sql.AppendLine(" 	UNION ALL ");
                // Consumption rows take the shop from A.CustomerID and the day from A.InDate, cut
                // to 'yyyy-mm-dd' like the top-up rows so both land in the same groups.
                _Sql.AppendLine(" 	SELECT A.CustomerID AS CustID,Operator,AgentID,Convert(varchar(10),A.InDate,120) AS InputDate,0 AS XJCZ,0 AS YHKCZ,0 AS ZPCZ,B.PayMoney AS HYKXF , 0 AS XJXF, 0 AS ZPXF, 0 AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_Check A INNER JOIN FY_PayMent B ON A.CheckID = B.CheckID  ");
                // PayWay values 1 to 4 feed the four consumption columns, and payments with any
                // other PayWay are not counted. The -- comment works only because AppendLine ends
                // the fragment with a newline; without it the rest of the query would be commented
                // out.
                _Sql.AppendLine(" 	WHERE B.PayWay =  1  --会员卡消费 ");
                _Sql.AppendLine(" 	UNION ALL	 ");
                _Sql.AppendLine(" 	SELECT A.CustomerID AS CustID,Operator,AgentID,Convert(varchar(10),A.InDate,120) AS InputDate,0 AS XJCZ,0 AS YHKCZ,0 AS ZPCZ,0 AS HYKXF , B.PayMoney AS XJXF, 0 AS ZPXF, 0 AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_Check A INNER JOIN FY_PayMent B ON A.CheckID = B.CheckID  ");
                _Sql.AppendLine(" 	WHERE B.PayWay =  2  --现金消费 ");
                _Sql.AppendLine(" 	UNION ALL ");
                _Sql.AppendLine(" 	SELECT A.CustomerID AS CustID,Operator,AgentID,Convert(varchar(10),A.InDate,120) AS InputDate,0 AS XJCZ,0 AS YHKCZ,0 AS ZPCZ,0 AS HYKXF , 0 AS XJXF ,B.PayMoney AS ZPXF,0 AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_Check A INNER JOIN FY_PayMent B ON A.CheckID = B.CheckID  ");
                _Sql.AppendLine(" 	WHERE B.PayWay =  3  --支票消费 ");
                _Sql.AppendLine(" 	UNION ALL ");
                _Sql.AppendLine(" 	SELECT A.CustomerID AS CustID,Operator,AgentID,Convert(varchar(10),A.InDate,120) AS InputDate,0 AS XJCZ,0 AS YHKCZ,0 AS ZPCZ,0 AS HYKXF , 0 AS XJXF ,0 AS ZPXF,B.PayMoney AS YHKXF,0 AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_Check A INNER JOIN FY_PayMent B ON A.CheckID = B.CheckID  ");
                _Sql.AppendLine(" 	WHERE B.PayWay =  4  --银行卡消费  ");
                _Sql.AppendLine(" 	UNION ALL ");
                // Card counts come from DalneZa grouped by CustomerID, InputUserID, AgentID and
                // day, e.g. three rows entered on one day by one user give BKRS 3.
                _Sql.AppendLine(" 	SELECT CustomerID AS CustID,  InputUserID as Operator,AgentID,Convert(varchar(10),InputDate,120) AS InputDate ,0 AS XJCZ,0 AS YHKCZ,0 AS ZPCZ,0 AS HYKXF , 0 AS XJXF ,0 AS ZPXF, 0 AS YHKXF,Count(ID) AS BKRS , 0 AS DXSL ");
                _Sql.AppendLine(" 	FROM DalneZa  ");
                _Sql.AppendLine(" 	GROUP BY CustomerID  ,   InputUserID  ,AgentID,Convert(varchar(10),InputDate,120)   ");
                _Sql.AppendLine(" 	UNION ALL ");
                // Message counts group FY_MsgSendDetail the same way, counting each row whatever
                // its MsgType.
                _Sql.AppendLine(" 	SELECT CustID, OperatorID as Operator, AgentID,Convert(varchar(10),InputDate,120) AS InputDate ,0 AS XJCZ,0 AS YHKCZ,0 AS ZPCZ,0 AS HYKXF , 0 AS XJXF ,0 AS ZPXF, 0 AS YHKXF, 0 AS BKRS ,Count(ID) AS DXSL ");
                _Sql.AppendLine(" 	FROM FY_MsgSendDetail ");
                _Sql.AppendLine(" 	GROUP BY CustID , OperatorID,AgentID,Convert(varchar(10),InputDate,120)   ");
                // Both joins are INNER, so rows whose shop is not in FY_vCustomer for that agent,
                // or whose operator is not in FY_STUF, drop out of every column.
                _Sql.AppendLine(" )A  INNER JOIN FY_vCustomer C ON A.CustID = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("     INNER JOIN FY_STUF B ON A.Operator = B.ID ");
                // The filter comes after the joins and before grouping; A.InputDate is already a
                // 'yyyy-mm-dd' string here, so date conditions compare text.
                _Sql.AppendLine(strWhere.ToString());
                // Operator is not a grouping key, so all operators of a shop and day merge: a 200
                // cash top-up by one and a 150 PayWay 1 payment by another give one row with 现金充值
                // 200 and 会员卡消费 150.
                _Sql.AppendLine(" GROUP BY A.CustID,A.AgentID,A.InputDate,C.AgentName,C.Name ");

                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetCustJSuanData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 会员收银员明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetOperatorSY(string strWhere)
        {
            // Runs the same top-up listing as GetInMoneyData, apart from spacing in the text; a
            // change to one of these queries is not carried to the others.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		  A.InputMoney AS 充值, A.InputType AS 充值方式 ,");
                _Sql.AppendLine("		  A.InputDate AS 充值日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商  , A.Remark AS  备注");
                _Sql.AppendLine(" FROM FY_MoneyInDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetOperatorSY(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 会员结算明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetMemberTJ(string strWhere)
        {
            // The SQL matches GetOperatorSY and GetInMoneyData, so this report returns the same
            // rows as they do for the same filter.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		  A.InputMoney AS 充值, A.InputType AS 充值方式 ,");
                _Sql.AppendLine("		  A.InputDate AS 充值日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商  , A.Remark AS  备注");
                _Sql.AppendLine(" FROM FY_MoneyInDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetOperatorSY(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取短信发送明细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetMsgSendMXData(string strWhere)
        {
            // Lists sent messages from two branches. MsgType 0 rows are listed one by one with
            // member details. MsgType 1 rows are collapsed into counts per day, shop, operator and
            // content.
            try
            {
                // Unlike the other methods, the builder starts straight with SELECT, without a
                // blank first line.
                _Sql.Length = 0;
                _Sql.AppendLine("  SELECT CardNo AS 会员编号, CardName AS 会员名称 , CustGrade AS 会员类别, ");
                _Sql.AppendLine("         Mobile  AS 手机号,MsgCount AS 发送条数 ,InputDate AS  发送日期,Operator AS 操作员 ,CustName AS 店铺 ,  AgentName AS 所属代理商 , ");
                _Sql.AppendLine("         Contents  AS 短信内容 ,MsgType AS 短信类型 ");
                _Sql.AppendLine(" FROM ( ");
                _Sql.AppendLine("        SELECT  B.ID AS Cardid ,B.CardNo , B.Name AS CardName , D.Name AS CustGrade, ");
                // Each MsgType 0 row counts as 1, and its date is cut to 'yyyy-mm-dd' so both
                // branches share one date format.
                _Sql.AppendLine("       		 A.Mobile , 1 AS MsgCount,  Convert(varchar(10),A.InputDate,120) AS InputDate , E.Name AS Operator,");
                _Sql.AppendLine("               A.CustID,   C.Name AS CustName,C.AgentName     ");
                _Sql.AppendLine("       		,E.No AS OperatorNo , A.Contents , '提醒' AS MsgType,A.MsgType AS MsgTypeID,A.AgentID ");
                // This branch joins DalneZa on B.CardID rather than B.ID and then needs a
                // DalneZaGrade row, so a message without matching rows there is dropped.
                _Sql.AppendLine("        FROM FY_MsgSendDetail A INNER JOIN DalneZa B ON A.Cardid = B.CardID   ");
                _Sql.AppendLine("        						 INNER JOIN FY_vCustomer C ON A.CustID = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("        						 INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("       						 INNER JOIN FY_Stuf E ON A.OperatorID = E.ID  ");
                _Sql.AppendLine("        WHERE MsgType = 0 ");
                _Sql.AppendLine("        UNION ALL");
                // Member columns are empty strings in this branch because its rows are grouped
                // across recipients.
                _Sql.AppendLine("        SELECT '' AS Cardid ,'' AS CardNo,'' AS CardName ,'' AS CustGrade, ");
                _Sql.AppendLine("        		'' AS Mobile, COUNT(A.ID) AS MsgCount, Convert(varchar(10),A.InputDate,120) AS InputDate, E.Name AS Operator,");
                _Sql.AppendLine("        		A.CustID,   C.Name AS CustName, C.AgentName  ");
                _Sql.AppendLine("       		,E.No AS OperatorNo , A.Contents  , '群发' AS MsgType,A.MsgType AS MsgTypeID,A.AgentID ");
                _Sql.AppendLine("        FROM FY_MsgSendDetail A INNER JOIN FY_Stuf E ON A.OperatorID = E.ID   ");
                _Sql.AppendLine("       						 INNER JOIN FY_vCustomer C ON A.CustID = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("         WHERE MsgType = 1");
                // Grouping by content means 50 rows of one text sent on one day by one operator
                // for one shop give a single row with MsgCount 50; MsgType values other than 0 and
                // 1 appear in neither branch.
                _Sql.AppendLine("         GROUP BY Convert(varchar(10),A.InputDate,120),A.CustID, C.AgentName,C.Name,E.Name,E.NO,A.Contents,A.MsgType,A.AgentID");
                _Sql.AppendLine(" ) A ");
                // The filter applies to the outer derived table A, so it must use derived columns
                // such as InputDate, CustID, AgentID, OperatorNo or MsgTypeID; MsgType at this
                // level is the label text.
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" ORDER BY  InputDate DESC");
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetMsgSendMXData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 获取礼品兑换资料
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetGiftChangeData(string strWhere)
        {
            // Lists gift exchanges with the gift name from FY_Gift, quantity and points spent; the
            // operator is found through InputUserID.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine("  SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine(" 		 F.Name AS 礼品名称, A.Quantity AS 兑换数量, A.Integral AS 耗费积分,");
                _Sql.AppendLine(" 		  A.InputDate AS 兑换日期, E.Name AS 操作员,");
                _Sql.AppendLine(" 		 C.Name AS 店铺 , C.AgentName AS 所属代理商  , A.Remark AS  备注");
                _Sql.AppendLine("  FROM FY_GiftExchange A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine(" 				INNER JOIN FY_vCustomer C ON A.CustID = C.ID AND A.AgentID = C.AgentID");
                _Sql.AppendLine("  				INNER JOIN DalneZaGrade D ON B.Grade = D.ID ");
                _Sql.AppendLine(" 				INNER JOIN FY_Stuf E ON A.InputUserID = E.ID ");
                _Sql.AppendLine(" 				INNER JOIN FY_Gift F ON A.GiftID = F.ID ");
                // The filter may use the aliases A to F and must be empty or begin with WHERE.
                _Sql.AppendLine(strWhere.ToString());

                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetGiftChangeData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// 获取会员退款资料
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetOutMoneyData(string strWhere)
        {
            // Lists refunds with OutMoney positive, whereas GetMoneyInOutData negates the same
            // amount; the 充值日期 column here holds the refund row's InputDate and 退款原因 its Remark.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine(" SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别, ");
                _Sql.AppendLine("		  A.OutMoney AS 退款金额,   ");
                _Sql.AppendLine("		  A.InputDate AS 充值日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 , A.Remark AS 退款原因  ");
                _Sql.AppendLine(" FROM FY_MoneyOutDetail A INNER JOIN DalneZa B ON A.Cardid = B.ID ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID AND A.AgentID = C.AgentID");
                _Sql.AppendLine(" 				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.Operator = E.ID ");
                _Sql.AppendLine(strWhere.ToString());

                _Sql.AppendLine(" ORDER BY A.InputDate DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetGiftChangeData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 积分与金额的转化
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetMoneyScoreChgData(string strWhere)
        {
            // Lists point and money conversions from FY_MoneyScoreChange, with the operator
            // matched through A.OperatorNo against FY_Stuf.ID.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine("  SELECT  B.CardNo AS 会员编号, B.Name AS 会员名称 , D.Name AS 会员类别,  ");
                // Flag 1 shows '积分兑换成金额' and 2 shows '金额兑换成积分'; the CASE has no ELSE, so any other
                // Flag gives NULL in 转换方式.
                _Sql.AppendLine("		   A.Money AS 金额,A.Score AS 积分, Case when Flag = 1 THEN '积分兑换成金额'  WHEN Flag = 2 THEN '金额兑换成积分' END AS 转换方式,  ");
                _Sql.AppendLine("		   A.InputDate AS 充值日期, E.Name AS 操作员,C.Name AS 店铺 , C.AgentName AS 所属代理商 ,A.Remark as 说明  ");
                _Sql.AppendLine("  FROM FY_MoneyScoreChange A INNER JOIN DalneZa B ON A.Cardid = B.ID  ");
                _Sql.AppendLine("				INNER JOIN FY_vCustomer C ON A.CustID = C.ID AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("  				INNER JOIN DalneZaGrade D ON B.Grade = D.ID");
                _Sql.AppendLine("				INNER JOIN FY_Stuf E ON A.OperatorNo = E.ID ");
                _Sql.AppendLine(strWhere.ToString());

                _Sql.AppendLine("  ORDER BY A.InputDate DESC ");


                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);
            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetMoneyScoreChgData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// 操作员消费汇总
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetOperatorCheckALL(string strWhere)
        {

            // Sums AllMoney and AllScore from FY_Check header rows per day, operator name and
            // shop, without reading detail or payment lines.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine("  SELECT Convert(varchar(10),A.InDate,120) AS 消费日期, SUM(A.AllMoney ) AS 金额, SUM( A.AllScore) AS 积分, C.Name AS 操作员,B.Name AS 店铺 , B.AgentName AS 所属代理商  ");
                _Sql.AppendLine("  FROM FY_Check A ");
                _Sql.AppendLine("		INNER JOIN FY_vCustomer B ON A.CustID = B.ID AND A.AgentID = B.AgentID ");
                _Sql.AppendLine("		INNER JOIN FY_Stuf C ON A.Operator = C.ID ");
                // With WHERE 1=1 already present, strWhere must be empty or start with AND; a
                // clause starting with WHERE would not parse here.
                _Sql.AppendLine("  WHERE 1=1 ");
                _Sql.AppendLine(strWhere.ToString());

                // Grouping uses C.Name, not the operator ID, so two operators with the same name
                // in one shop on one day fall into one row.
                _Sql.AppendLine(" GROUP BY Convert(varchar(10),A.InDate,120),C.Name,A.CustID ,B.AgentName,B.Name");
                _Sql.AppendLine(" ORDER BY Convert(varchar(10),A.InDate,120) DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);

            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetOperatorCheckALL(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// 操作员消费消细
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetCheckPayMentData(string strWhere)
        {
            // Lists every payment row of each check, one row per FY_Payment entry.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                // A PayMoney of zero or less is labelled '找零' instead of the method name, e.g. -5
                // shows as '找零' with an amount of -5.
                _Sql.AppendLine("   SELECT A.CheckID AS 消费单号,CASE WHEN D.PayMoney >0 THEN E.Name ELSE '找零' END AS 付款方式,D.PayMoney AS 付款金额, C.Name AS 操作员,B.Name AS 店铺 ,B.AgentName AS 所属代理商  ,A.Remark AS 备注 ");
                _Sql.AppendLine("   FROM FY_Check A INNER JOIN FY_Payment D ON A.CheckID = D.CheckID ");
                // The shop join here uses A.CustID; GetOutBankData makes the same join through
                // A.CustomerID.
                _Sql.AppendLine("		INNER JOIN FY_vCustomer B ON A.CustID = B.ID AND A.AgentID = B.AgentID ");
                _Sql.AppendLine("		INNER JOIN FY_Stuf C ON A.Operator = C.ID  ");
                _Sql.AppendLine("		INNER JOIN FY_Payway E ON D.PayWay = E.ID  ");

                // As in GetOperatorCheckALL, the filter must be empty or start with AND because
                // the WHERE is already written.
                _Sql.AppendLine("   WHERE 1=1 ");
                _Sql.AppendLine(strWhere.ToString());
                // Sorting by CheckID descending keeps the payment rows of one check together;
                // their order within a check is not fixed.
                _Sql.AppendLine(" ORDER BY A.CheckID DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);

            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetCheckPayMentData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 消费流水
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetOutBankData(string strWhere)
        {
            // Produces the same payment listing as GetCheckPayMentData, but it matches the shop
            // through A.CustomerID. It writes no WHERE 1=1, so strWhere must be empty or begin
            // with WHERE.
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("  ");
                _Sql.AppendLine("   SELECT A.CheckID AS 消费单号,CASE WHEN D.PayMoney >0 THEN E.Name ELSE '找零' END AS 付款方式,D.PayMoney AS 付款金额, C.Name AS 操作员 ,B.Name AS 店铺 , B.AgentName AS 所属代理商  ,A.Remark AS 备注 ");
                _Sql.AppendLine("   FROM FY_Check A INNER JOIN FY_Payment D ON A.CheckID = D.CheckID ");
                _Sql.AppendLine("		INNER JOIN FY_vCustomer B ON A.CustomerID = B.ID AND A.AgentID = B.AgentID ");
                _Sql.AppendLine("		INNER JOIN FY_Stuf C ON A.Operator = C.ID  ");
                _Sql.AppendLine("		INNER JOIN FY_Payway E ON D.PayWay = E.ID  ");

                // The filter may use the aliases A, B, C, D and E.
                _Sql.AppendLine(strWhere.ToString());
                _Sql.AppendLine(" ORDER BY A.CheckID DESC");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if ((dt == null) || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string s = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(s);

            }
            catch (System.Exception ex)
            {
                string sMsg = "";
                sMsg += "错误:\r\n";
                sMsg += "模块名称:　 FY_Report\r\n";
                sMsg += "函数名称:　 GetOutBankData(string filter)\r\n";
                sMsg += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sMsg);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

    }
}
