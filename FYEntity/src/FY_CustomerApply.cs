/*
 * Holds one customer application as a serializable data object. Its properties are plain text
 * wrappers, and the approval flag and approval date are set separately.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 客户申请，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_CustomerApply:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		private string _name="0";
		public string Name
		{ 
			get{return _name;}   
			set{_name=value;} 
		}
		private string _tel="0";
		public string Tel
		{ 
			get{return _tel;}   
			set{_tel=value;} 
		}
		private string _keyMan="0";
		public string KeyMan
		{ 
			get{return _keyMan;}   
			set{_keyMan=value;} 
		}
		/// <summary>
		/// Setting IsOK does not stamp OKDate, and OKDate reads "0" until it is assigned.
		/// </summary>
		private string _isOK="0";
		public string IsOK
		{ 
			get{return _isOK;}   
			set{_isOK=value;} 
		}
		private string _inputDate="0";
		public string InputDate
		{ 
			get{return _inputDate;}   
			set{_inputDate=value;} 
		}
		private string _oKDate="0";
		public string OKDate
		{ 
			get{return _oKDate;}   
			set{_oKDate=value;} 
		}
         #endregion
    }
}
