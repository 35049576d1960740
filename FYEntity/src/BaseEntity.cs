using System;
namespace FYEntity
{
     /// <summary>
     /// 所有实体类的基类，业务层以它作为实体对象的通用类型
     /// </summary>
     [ System.SerializableAttribute]
    public class BaseEntity
    {
    }
}
