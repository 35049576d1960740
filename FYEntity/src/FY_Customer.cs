/*
 * Holds one customer record (shop or agent) as a serializable data object. Every property stores
 * text unchanged, including rates, bank details and login fields. Nothing here validates values or
 * resolves ids to other records.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 客户（店铺、代理商），字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_Customer:BaseEntity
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
		/// Type is free text, and no set of allowed values is enforced here.
		/// </summary>
		private string _type="0";
		public string Type
		{ 
			get{return _type;}   
			set{_type=value;} 
		}
		/// <summary>
		/// QYZheKou, TiChengRate and GGTiCheng are text with no range check, so callers must parse
		/// them and decide the scale.
		/// </summary>
		private string _qYZheKou="0";
		public string QYZheKou
		{ 
			get{return _qYZheKou;}   
			set{_qYZheKou=value;} 
		}
		private string _tiChengRate="0";
		public string TiChengRate
		{ 
			get{return _tiChengRate;}   
			set{_tiChengRate=value;} 
		}
		private string _gGTiCheng="0";
		public string GGTiCheng
		{ 
			get{return _gGTiCheng;}   
			set{_gGTiCheng=value;} 
		}
		private string _province="0";
		public string Province
		{ 
			get{return _province;}   
			set{_province=value;} 
		}
		private string _city="0";
		public string City
		{ 
			get{return _city;}   
			set{_city=value;} 
		}
		/// <summary>
		/// The property is spelled Aare, unlike Area on DalneZa, so mapping by name must use this
		/// exact spelling.
		/// </summary>
		private string _aare="0";
		public string Aare
		{ 
			get{return _aare;}   
			set{_aare=value;} 
		}
		/// <summary>
		/// ParentShop is a text id that this class never resolves to another FY_Customer.
		/// </summary>
		private string _parentShop="0";
		public string ParentShop
		{ 
			get{return _parentShop;}   
			set{_parentShop=value;} 
		}
		private string _keyMan="0";
		public string KeyMan
		{ 
			get{return _keyMan;}   
			set{_keyMan=value;} 
		}
		private string _tel="0";
		public string Tel
		{ 
			get{return _tel;}   
			set{_tel=value;} 
		}
		private string _mobile="0";
		public string Mobile
		{ 
			get{return _mobile;}   
			set{_mobile=value;} 
		}
		private string _address="0";
		public string Address
		{ 
			get{return _address;}   
			set{_address=value;} 
		}
		private string _email="0";
		public string Email
		{ 
			get{return _email;}   
			set{_email=value;} 
		}
		/// <summary>
		/// BankName, BankID and BankNo are independent fields with no format check.
		/// </summary>
		private string _bankName="0";
		public string BankName
		{ 
			get{return _bankName;}   
			set{_bankName=value;} 
		}
		private string _bankID="0";
		public string BankID
		{ 
			get{return _bankID;}   
			set{_bankID=value;} 
		}
		private string _bankNo="0";
		public string BankNo
		{ 
			get{return _bankNo;}   
			set{_bankNo=value;} 
		}
		/// <summary>
		/// CustAdmin and CustPwd are ordinary string properties; whatever is assigned is returned
		/// unchanged.
		/// </summary>
		private string _custAdmin="0";
		public string CustAdmin
		{ 
			get{return _custAdmin;}   
			set{_custAdmin=value;} 
		}
		private string _custPwd="0";
		public string CustPwd
		{ 
			get{return _custPwd;}   
			set{_custPwd=value;} 
		}
         #endregion
    }
}
