/*
 * Holds one staff member as a serializable data object. Every property wraps a text field, and the
 * class links to a department and a customer only through id values. Flags are text with lowercase
 * property names, so callers must parse them and mapping must match the exact spelling.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 员工，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_Stuf:BaseEntity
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
		/// The property is named pwd in lowercase and returns whatever string was assigned.
		/// </summary>
		private string _pwd="0";
		public string pwd
		{ 
			get{return _pwd;}   
			set{_pwd=value;} 
		}
		/// <summary>
		/// DepartID is a text id that is never checked against FY_DepartMent here.
		/// </summary>
		private string _departID="0";
		public string DepartID
		{ 
			get{return _departID;}   
			set{_departID=value;} 
		}
		private string _customerID="0";
		public string CustomerID
		{ 
			get{return _customerID;}   
			set{_customerID=value;} 
		}
		private string _state="0";
		public string State
		{ 
			get{return _state;}   
			set{_state=value;} 
		}
		private string _keyMan="0";
		public string KeyMan
		{ 
			get{return _keyMan;}   
			set{_keyMan=value;} 
		}
		private string _tels="0";
		public string Tels
		{ 
			get{return _tels;}   
			set{_tels=value;} 
		}
		private string _mobile="0";
		public string Mobile
		{ 
			get{return _mobile;}   
			set{_mobile=value;} 
		}
		private string _email="0";
		public string Email
		{ 
			get{return _email;}   
			set{_email=value;} 
		}
		private string _address="0";
		public string Address
		{ 
			get{return _address;}   
			set{_address=value;} 
		}
		/// <summary>
		/// InputDate and ModifyDate start as "0", which is not a parseable date, and neither is
		/// stamped automatically.
		/// </summary>
		private string _inputDate="0";
		public string InputDate
		{ 
			get{return _inputDate;}   
			set{_inputDate=value;} 
		}
		private string _modifyDate="0";
		public string ModifyDate
		{ 
			get{return _modifyDate;}   
			set{_modifyDate=value;} 
		}
		private string _remark="0";
		public string Remark
		{ 
			get{return _remark;}   
			set{_remark=value;} 
		}
		/// <summary>
		/// isUsed is lowercase here but IsUsed on DalneZa, so name-based mapping must follow each
		/// class.
		/// </summary>
		private string _isUsed="0";
		public string isUsed
		{ 
			get{return _isUsed;}   
			set{_isUsed=value;} 
		}
		/// <summary>
		/// isYWY is a text flag set independently of isUsed and State.
		/// </summary>
		private string _isYWY="0";
		public string isYWY
		{ 
			get{return _isYWY;}   
			set{_isYWY=value;} 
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
