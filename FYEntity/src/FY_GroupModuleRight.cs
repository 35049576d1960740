/*
 * Holds one group's rights for one module as a serializable data object. Each right is a separate
 * text flag, and callers decide which value counts as granted.
 */
using System;
namespace FYEntity
{
     /// <summary>
     /// 组的模块权限，字段全部为字符串，预设为"0"
     /// </summary>
     [ System.SerializableAttribute]
    public class FY_GroupModuleRight:BaseEntity
    {
        
        #region 表字段属性 
		private string _id="0";
		public string ID
		{ 
			get{return _id;}   
			set{_id=value;} 
		}
		private string _groupID="0";
		public string GroupID
		{ 
			get{return _groupID;}   
			set{_groupID=value;} 
		}
		private string _moduleID="0";
		public string ModuleID
		{ 
			get{return _moduleID;}   
			set{_moduleID=value;} 
		}
		/// <summary>
		/// AddNew, Modify, DeleteRec, ReadRec and Posted are independent, and none of them implies
		/// another in this class.
		/// </summary>
		private string _addNew="0";
		public string AddNew
		{ 
			get{return _addNew;}   
			set{_addNew=value;} 
		}
		private string _modify="0";
		public string Modify
		{ 
			get{return _modify;}   
			set{_modify=value;} 
		}
		private string _deleteRec="0";
		public string DeleteRec
		{ 
			get{return _deleteRec;}   
			set{_deleteRec=value;} 
		}
		private string _readRec="0";
		public string ReadRec
		{ 
			get{return _readRec;}   
			set{_readRec=value;} 
		}
		private string _posted="0";
		public string Posted
		{ 
			get{return _posted;}   
			set{_posted=value;} 
		}
         #endregion
    }
}
