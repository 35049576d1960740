/*
 * Holds one gift exchange as a serializable data object. It links a card and a gift only through
 * text ids, and stores the quantity and integral used as they were assigned.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 礼品兑换，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_GiftExchange:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		/// <summary>
		/// CardID and GiftID are stored as text and are never looked up here, so an id that matches
		/// no record is still accepted.
		/// </summary>
		private string _cardID="0";
		public string CardID
		{ 
			get{return _cardID;}   
			set{_cardID=value;} 
		}
		private string _giftID="0";
		public string GiftID
		{ 
			get{return _giftID;}   
			set{_giftID=value;} 
		}
		private string _exchangeDate="0";
		public string ExchangeDate
		{ 
			get{return _exchangeDate;}   
			set{_exchangeDate=value;} 
		}
		/// <summary>
		/// Quantity and Integral are separate values; no integral is computed from the quantity in
		/// this class.
		/// </summary>
		private string _quantity="0";
		public string Quantity
		{ 
			get{return _quantity;}   
			set{_quantity=value;} 
		}
		private string _integral="0";
		public string Integral
		{ 
			get{return _integral;}   
			set{_integral=value;} 
		}
		private string _remark="0";
		public string Remark
		{ 
			get{return _remark;}   
			set{_remark=value;} 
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
