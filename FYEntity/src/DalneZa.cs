/*
 * Holds one member card record as a serializable data object, derived from BaseEntity so business
 * code can handle it through that common type. Each property simply reads or writes its backing
 * field, with no parsing or checks. Amounts, dates and flags therefore travel as text, and callers
 * must convert them.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 会员（会员卡），字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class DalneZa:BaseEntity
    {
        
        #region 表字段属性 
		/// <summary>
		/// ID, CardID and CardNo are three separate values, and setting one never changes the
		/// others.
		/// </summary>
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		private string _cardID="0";
		public string CardID
		{ 
			get{return _cardID;}   
			set{_cardID=value;} 
		}
		private string _cardNo="0";
		public string CardNo
		{ 
			get{return _cardNo;}   
			set{_cardNo=value;} 
		}
		private string _name="0";
		public string Name
		{ 
			get{return _name;}   
			set{_name=value;} 
		}
		/// <summary>
		/// Password and WebPwd are independent strings; nothing here derives one from the other.
		/// </summary>
		private string _password="0";
		public string Password
		{ 
			get{return _password;}   
			set{_password=value;} 
		}
		private string _webPwd="0";
		public string WebPwd
		{ 
			get{return _webPwd;}   
			set{_webPwd=value;} 
		}
		private string _grade="0";
		public string Grade
		{ 
			get{return _grade;}   
			set{_grade=value;} 
		}
		/// <summary>
		/// Initial, current and total amounts and integrals sit side by side with no arithmetic in
		/// this class. Keeping CurrAmount or AllAmount consistent with any activity is not done
		/// here.
		/// </summary>
		private string _initAmount="0";
		public string InitAmount
		{ 
			get{return _initAmount;}   
			set{_initAmount=value;} 
		}
		private string _initIntegral="0";
		public string InitIntegral
		{ 
			get{return _initIntegral;}   
			set{_initIntegral=value;} 
		}
		private string _currAmount="0";
		public string CurrAmount
		{ 
			get{return _currAmount;}   
			set{_currAmount=value;} 
		}
		private string _currIntegral="0";
		public string CurrIntegral
		{ 
			get{return _currIntegral;}   
			set{_currIntegral=value;} 
		}
		private string _allAmount="0";
		public string AllAmount
		{ 
			get{return _allAmount;}   
			set{_allAmount=value;} 
		}
		private string _allIntegral="0";
		public string AllIntegral
		{ 
			get{return _allIntegral;}   
			set{_allIntegral=value;} 
		}
		private string _iDType="0";
		public string IDType
		{ 
			get{return _iDType;}   
			set{_iDType=value;} 
		}
		private string _iDNo="0";
		public string IDNo
		{ 
			get{return _iDNo;}   
			set{_iDNo=value;} 
		}
		/// <summary>
		/// BirthDay, like EffectDate, InputDate and EditDate, starts as "0", which DateTime.Parse
		/// rejects. Code that parses these dates must handle a value that was never assigned.
		/// </summary>
		private string _birthDay="0";
		public string BirthDay
		{ 
			get{return _birthDay;}   
			set{_birthDay=value;} 
		}
		private string _sex="0";
		public string Sex
		{ 
			get{return _sex;}   
			set{_sex=value;} 
		}
		private string _address="0";
		public string Address
		{ 
			get{return _address;}   
			set{_address=value;} 
		}
		private string _mobile="0";
		public string Mobile
		{ 
			get{return _mobile;}   
			set{_mobile=value;} 
		}
		private string _tel="0";
		public string Tel
		{ 
			get{return _tel;}   
			set{_tel=value;} 
		}
		private string _fax="0";
		public string Fax
		{ 
			get{return _fax;}   
			set{_fax=value;} 
		}
		private string _email="0";
		public string Email
		{ 
			get{return _email;}   
			set{_email=value;} 
		}
		private string _postcode="0";
		public string Postcode
		{ 
			get{return _postcode;}   
			set{_postcode=value;} 
		}
		private string _company="0";
		public string Company
		{ 
			get{return _company;}   
			set{_company=value;} 
		}
		private string _remark="0";
		public string Remark
		{ 
			get{return _remark;}   
			set{_remark=value;} 
		}
		private string _effectDate="0";
		public string EffectDate
		{ 
			get{return _effectDate;}   
			set{_effectDate=value;} 
		}
		private string _inputDate="0";
		public string InputDate
		{ 
			get{return _inputDate;}   
			set{_inputDate=value;} 
		}
		/// <summary>
		/// InputUserID and EditUserID are set independently of the matching dates; assigning one
		/// does not stamp the other.
		/// </summary>
		private string _inputUserID="0";
		public string InputUserID
		{ 
			get{return _inputUserID;}   
			set{_inputUserID=value;} 
		}
		private string _editDate="0";
		public string EditDate
		{ 
			get{return _editDate;}   
			set{_editDate=value;} 
		}
		private string _editUserID="0";
		public string EditUserID
		{ 
			get{return _editUserID;}   
			set{_editUserID=value;} 
		}
		/// <summary>
		/// IsUsed and Status are separate flags with no link between them in this class.
		/// </summary>
		private string _isUsed="0";
		public string IsUsed
		{ 
			get{return _isUsed;}   
			set{_isUsed=value;} 
		}
		private string _status="0";
		public string Status
		{ 
			get{return _status;}   
			set{_status=value;} 
		}
		/// <summary>
		/// CustomerID and AgentID carry ownership as text. The settings form scopes its rows by the
		/// same two kinds of id, but this class checks neither.
		/// </summary>
		private string _customerID="0";
		public string CustomerID
		{ 
			get{return _customerID;}   
			set{_customerID=value;} 
		}
		/// <summary>
		/// OldCardID is its own field; assigning a new CardID does not copy the previous value
		/// here.
		/// </summary>
		private string _oldCardID="0";
		public string OldCardID
		{ 
			get{return _oldCardID;}   
			set{_oldCardID=value;} 
		}
		/// <summary>
		/// TuiJianRenNo and TuiJianRenName are not kept in step; setting one leaves the other
		/// unchanged.
		/// </summary>
		private string _tuiJianRenNo="0";
		public string TuiJianRenNo
		{ 
			get{return _tuiJianRenNo;}   
			set{_tuiJianRenNo=value;} 
		}
		private string _tuiJianRenName="0";
		public string TuiJianRenName
		{ 
			get{return _tuiJianRenName;}   
			set{_tuiJianRenName=value;} 
		}
		/// <summary>
		/// Province, City and Area are free text, and nothing here checks that they agree with one
		/// another.
		/// </summary>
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
		private string _area="0";
		public string Area
		{ 
			get{return _area;}   
			set{_area=value;} 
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
