/*
 * Holds one gift item as a serializable data object. Every property stores text as assigned, so
 * score cost, stock and end date all need parsing by callers. Exchanges are recorded elsewhere and
 * do not change this object.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 礼品，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_Gift:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		private string _no="0";
		public string No
		{ 
			get{return _no;}   
			set{_no=value;} 
		}
		private string _name="0";
		public string Name
		{ 
			get{return _name;}   
			set{_name=value;} 
		}
		/// <summary>
		/// NeedScore and Store are text. Nothing here lowers Store when a gift is exchanged or
		/// compares it with a requested quantity.
		/// </summary>
		private string _needScore="0";
		public string NeedScore
		{ 
			get{return _needScore;}   
			set{_needScore=value;} 
		}
		private string _store="0";
		public string Store
		{ 
			get{return _store;}   
			set{_store=value;} 
		}
		/// <summary>
		/// EndDate starts as "0", which is not a parseable date, so an unset end date must be
		/// handled before any date comparison.
		/// </summary>
		private string _endDate="0";
		public string EndDate
		{ 
			get{return _endDate;}   
			set{_endDate=value;} 
		}
		private string _remark="0";
		public string Remark
		{ 
			get{return _remark;}   
			set{_remark=value;} 
		}
		private string _customerID="0";
		public string CustomerID
		{ 
			get{return _customerID;}   
			set{_customerID=value;} 
		}
		private string _agentID="0";
		public string AgentID
		{ 
			get{return _agentID;}   
			set{_agentID=value;} 
		}
		private string _inputDate="0";
		public string InputDate
		{ 
			get{return _inputDate;}   
			set{_inputDate=value;} 
		}
		private string _inputUserID="0";
		public string InputUserID
		{ 
			get{return _inputUserID;}   
			set{_inputUserID=value;} 
		}
         #endregion
    }
}
