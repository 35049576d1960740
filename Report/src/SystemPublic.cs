/*
 * Holds process-wide session state in static members: the application path, the operator, the
 * current customer and agent, and one shared MidaRen.CommonAgent. Values keep their defaults (-1
 * for IDs and state, empty strings for text) until callers assign them. After that, every reader
 * in the process sees the last value written.
 */
using System;
using SollaRo;
using FYUnit;
namespace Report
{
    public static class SystemPublic
    {
        /// <summary>
        /// Creates the agent on the first call and returns that same instance on every later call,
        /// so all callers share one object.
        /// </summary>
        public static MidaRen.CommonAgent GetCommonAgent()
        {
            if (_CommonAgent == null) _CommonAgent = new MidaRen.CommonAgent();
            return _CommonAgent;
        }

        static MidaRen.CommonAgent _CommonAgent = null;
        static string _AppPath = "";
        public static string AppPath { get { return _AppPath; } set { _AppPath = value; } }

        #region 操作者资料
        static string _Operator = "";
        public static string Operator { get { return _Operator; } set { _Operator = value; } }

        static int _OperatorID = -1;
        public static int OperatorID { get { return _OperatorID; } set { _OperatorID = value; } }

        static string _OperatorNa = "";
        public static string OperatorNa { get { return _OperatorNa; } set { _OperatorNa = value; } }

        static int _OperatorState = -1;
        public static int OperatorState { get { return _OperatorState; } set { _OperatorState = value; } }

        static DateTime _ServerDate = DateTime.MinValue;

        static string _Company = string.Empty;

        #endregion

        #region 客户资料

        /// <summary>
        /// Customer ID, number and name are set separately, so assigning one leaves the others
        /// unchanged.
        /// </summary>
        static int _CustomerID = -1;
        public static int CustomerID { get { return _CustomerID; } set { _CustomerID = value; } }

        static string _CustomerNo = "";
        public static string CustomerNo { get { return _CustomerNo; } set { _CustomerNo = value; } }

        static string _CustomerNa = "";
        public static string CustomerNa { get { return _CustomerNa; } set { _CustomerNa = value; } }
        #endregion

        #region 代理商资料

        /// <summary>
        /// Agent fields follow the same pattern: each keeps its default until assigned, and nothing
        /// keeps the three consistent with each other.
        /// </summary>
        static int _AgentID = -1;
        public static int AgentID { get { return _AgentID; } set { _AgentID = value; } }

        static string _AgentNo = "";
        public static string AgentNo { get { return _AgentNo; } set { _AgentNo = value; } }

        static string _AgentNa = "";
        public static string AgentNa { get { return _AgentNa; } set { _AgentNa = value; } }
        #endregion
    }
}
