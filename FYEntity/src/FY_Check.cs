/*
 * Holds the header of one consumption record as a serializable data object. Every property stores
 * text as assigned, with no validation and no totals computed.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 消费单，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_Check:BaseEntity
    {
        
        #region 表字段属性 
		private string _checkID="0";
		public string CheckID
		{ 
			get{return _checkID;}   
			set{_checkID=value;} 
		}
		private string _card="0";
		public string Card
		{ 
			get{return _card;}   
			set{_card=value;} 
		}
		/// <summary>
		/// AllMoney and AllScore are not summed from FY_CheckDetail rows by this class; they hold
		/// whatever is assigned.
		/// </summary>
		private string _allMoney="0";
		public string AllMoney
		{ 
			get{return _allMoney;}   
			set{_allMoney=value;} 
		}
		private string _allScore="0";
		public string AllScore
		{ 
			get{return _allScore;}   
			set{_allScore=value;} 
		}
		private string _indate="0";
		public string Indate
		{ 
			get{return _indate;}   
			set{_indate=value;} 
		}
		/// <summary>
		/// This class names its owner field CustID, while DalneZa uses CustomerID. Mapping by
		/// property name must follow each class's own spelling.
		/// </summary>
		private string _custID="0";
		public string CustID
		{ 
			get{return _custID;}   
			set{_custID=value;} 
		}
		private string _operator="0";
		public string Operator
		{ 
			get{return _operator;}   
			set{_operator=value;} 
		}
		private string _checkType="0";
		public string CheckType
		{ 
			get{return _checkType;}   
			set{_checkType=value;} 
		}
		private string _remark="0";
		public string Remark
		{ 
			get{return _remark;}   
			set{_remark=value;} 
		}
         #endregion
    }
}
