/*
 * Holds one product type as a serializable data object. Each property wraps a text field scoped by
 * the CustID and AgentID values, with no checks.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 产品类别，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_GoodsType:BaseEntity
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
