/*
 * Holds one member grade as a serializable data object. Every property is a plain text wrapper, so
 * score thresholds, rates and deposit amounts must be parsed by whoever uses them.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 会员等级，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class DalneZaGrade:BaseEntity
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
		private string _needScore="0";
		public string NeedScore
		{ 
			get{return _needScore;}   
			set{_needScore=value;} 
		}
		/// <summary>
		/// JFRate, ZKRate and FHRate have no range check, so a rate such as "0.9" or "90" is stored
		/// exactly as given.
		/// </summary>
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
		private string _fHRate="0";
		public string FHRate
		{ 
			get{return _fHRate;}   
			set{_fHRate=value;} 
		}
		private string _effectDays="0";
		public string EffectDays
		{ 
			get{return _effectDays;}   
			set{_effectDays=value;} 
		}
		/// <summary>
		/// The lowercase name is the property's real name, so name-based mapping must match
		/// isNeedYJ exactly. YJMoney is not tied to this flag here.
		/// </summary>
		private string _isNeedYJ="0";
		public string isNeedYJ
		{ 
			get{return _isNeedYJ;}   
			set{_isNeedYJ=value;} 
		}
		private string _yJMoney="0";
		public string YJMoney
		{ 
			get{return _yJMoney;}   
			set{_yJMoney=value;} 
		}
         #endregion
    }
}
