/*
 * Holds one short message template as a serializable data object. Its properties are text wrappers
 * scoped by customer and agent ids.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 短信模板，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_MsgModule:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		private string _msgModuleName="0";
		public string MsgModuleName
		{ 
			get{return _msgModuleName;}   
			set{_msgModuleName=value;} 
		}
		/// <summary>
		/// MsgContent is stored exactly as assigned; nothing here fills in or checks placeholders.
		/// </summary>
		private string _msgContent="0";
		public string MsgContent
		{ 
			get{return _msgContent;}   
			set{_msgContent=value;} 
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
