/*
 * Holds a rate row for one product type and one member grade as a serializable data object. Both
 * rates are text wrappers with no range check.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 产品类别的会员等级比率，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_GoodsTypeMemberGradeRate:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		/// <summary>
		/// GoodsTypeID and MemberGradeID together pick the pair this row applies to; uniqueness of
		/// the pair is not checked here.
		/// </summary>
		private string _goodsTypeID="0";
		public string GoodsTypeID
		{ 
			get{return _goodsTypeID;}   
			set{_goodsTypeID=value;} 
		}
		private string _memberGradeID="0";
		public string MemberGradeID
		{ 
			get{return _memberGradeID;}   
			set{_memberGradeID=value;} 
		}
		private string _jFRate="0";
		public string JFRate
		{ 
			get{return _jFRate;}   
			set{_jFRate=value;} 
		}
		private string _zKRate="0";
		public string ZKRate
		{ 
			get{return _zKRate;}   
			set{_zKRate=value;} 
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
