/*
 * Holds one product as a serializable data object. Its fields are text, including several yes/no
 * flags that turn on related values such as timed pricing or score purchase. The class itself
 * applies none of these rules, so callers interpret each flag and its companion fields.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 产品，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_Goods:BaseEntity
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
		private string _typeID="0";
		public string TypeID
		{ 
			get{return _typeID;}   
			set{_typeID=value;} 
		}
		private string _price="0";
		public string Price
		{ 
			get{return _price;}   
			set{_price=value;} 
		}
		/// <summary>
		/// The flag properties start with a lowercase "is"; name-based mapping must use that exact
		/// spelling.
		/// </summary>
		private string _isDiscount="0";
		public string isDiscount
		{ 
			get{return _isDiscount;}   
			set{_isDiscount=value;} 
		}
		private string _isJF="0";
		public string isJF
		{ 
			get{return _isJF;}   
			set{_isJF=value;} 
		}
		/// <summary>
		/// isBuyByTime, Minutes and Moneys are stored independently, so Minutes and Moneys keep
		/// their values even when the flag is off.
		/// </summary>
		private string _isBuyByTime="0";
		public string isBuyByTime
		{ 
			get{return _isBuyByTime;}   
			set{_isBuyByTime=value;} 
		}
		private string _minutes="0";
		public string Minutes
		{ 
			get{return _minutes;}   
			set{_minutes=value;} 
		}
		private string _moneys="0";
		public string Moneys
		{ 
			get{return _moneys;}   
			set{_moneys=value;} 
		}
		/// <summary>
		/// NeedScore is kept whatever isBuyByScore holds; the class does not clear one when the
		/// other changes.
		/// </summary>
		private string _isBuyByScore="0";
		public string isBuyByScore
		{ 
			get{return _isBuyByScore;}   
			set{_isBuyByScore=value;} 
		}
		private string _needScore="0";
		public string NeedScore
		{ 
			get{return _needScore;}   
			set{_needScore=value;} 
		}
		private string _isJETC="0";
		public string isJETC
		{ 
			get{return _isJETC;}   
			set{_isJETC=value;} 
		}
		private string _isCTC="0";
		public string isCTC
		{ 
			get{return _isCTC;}   
			set{_isCTC=value;} 
		}
		/// <summary>
		/// Pic is whatever text is assigned; nothing here loads or checks it.
		/// </summary>
		private string _pic="0";
		public string Pic
		{ 
			get{return _pic;}   
			set{_pic=value;} 
		}
		private string _remark="0";
		public string Remark
		{ 
			get{return _remark;}   
			set{_remark=value;} 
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
