/*
 * Serializable entity whose seven string properties each wrap a private field with a plain
 * get/set, doing no validation or conversion.
 */
using System;
namespace FYEntity
{
     [ System.SerializableAttribute]
    public class FY_GoodsMemberGradeRate:BaseEntity
    {
        
        #region 表字段属性 
		/// <summary>
		/// Every field starts as the string "0" rather than null, so an unset property reads back
		/// "0"; setters accept any string, including null.
		/// </summary>
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		private string _goodsID="0";
		public string GoodsID
		{ 
			get{return _goodsID;}   
			set{_goodsID=value;} 
		}
		private string _memberGradeID="0";
		public string MemberGradeID
		{ 
			get{return _memberGradeID;}   
			set{_memberGradeID=value;} 
		}
		/// <summary>
		/// Rates are stored as strings, so callers must parse them before any arithmetic.
		/// </summary>
		private string _jFRate="0";
		public string JFRate
		{ 
			get{return _jFRate;}   
			set{_jFRate=value;} 
		}
		private string _zKRate="0";
		public string ZKRate
		{ 
			get{return _zKRate;}   
			set{_zKRate=value;} 
		}
		private string _custID="0";
		public string CustID
		{ 
			get{return _custID;}   
			set{_custID=value;} 
		}
		private string _agentID="0";
		public string AgentID
		{ 
			get{return _agentID;}   
			set{_agentID=value;} 
		}
         #endregion
    }
}
