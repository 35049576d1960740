/*
 * Holds one boolean flag per record operation; being a struct, every flag starts false unless set.
 */
namespace SollaRo
{
	/// <summary>
	/// 用户对本模块的使用权限
	/// </summary>
	public struct UserRight
	{
		public bool	AddNewRec;
		public bool	ModifyRec;
		public bool	DeleteRec;
		public bool	ReadRec;
		public bool	PrintRec;
		public bool	PostRec;
		public bool UnPostRec;
		public bool PostAllRec;
		public bool	InvalidRec;
		public bool Other;
	}
}
