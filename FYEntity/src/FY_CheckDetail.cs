/*
 * Holds one line of a consumption record as a serializable data object. Every property wraps a
 * text field with no checks, and the line is tied to its header only by the CheckID value.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 消费明细，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_CheckDetail:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		/// <summary>
		/// CheckID has the same name and type as FY_Check.CheckID, but no link between them is
		/// enforced here.
		/// </summary>
		private string _checkID="0";
		public string CheckID
		{ 
			get{return _checkID;}   
			set{_checkID=value;} 
		}
		private string _goodsNo="0";
		public string GoodsNo
		{ 
			get{return _goodsNo;}   
			set{_goodsNo=value;} 
		}
		/// <summary>
		/// Quantity, Price, OriPrice and ZheKou are text, and no line total or discount is computed
		/// from them in this class.
		/// </summary>
		private string _quantity="0";
		public string Quantity
		{ 
			get{return _quantity;}   
			set{_quantity=value;} 
		}
		private string _price="0";
		public string Price
		{ 
			get{return _price;}   
			set{_price=value;} 
		}
		private string _oriPrice="0";
		public string OriPrice
		{ 
			get{return _oriPrice;}   
			set{_oriPrice=value;} 
		}
		private string _zheKou="0";
		public string ZheKou
		{ 
			get{return _zheKou;}   
			set{_zheKou=value;} 
		}
		/// <summary>
		/// Score is stored as assigned and is not derived from Quantity or JFRate here.
		/// </summary>
		private string _score="0";
		public string Score
		{ 
			get{return _score;}   
			set{_score=value;} 
		}
		private string _state="0";
		public string State
		{ 
			get{return _state;}   
			set{_state=value;} 
		}
		private string _operator="0";
		public string Operator
		{ 
			get{return _operator;}   
			set{_operator=value;} 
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
		/// <summary>
		/// JFRate shares its name with fields on DalneZaGrade and FY_GoodsTypeMemberGradeRate, but
		/// this copy is stored independently of both.
		/// </summary>
		private string _jFRate="0";
		public string JFRate
		{ 
			get{return _jFRate;}   
			set{_jFRate=value;} 
		}
         #endregion
    }
}
