/*
 * Round-trips every entity through its business class by reflection, so a field that the text
 * format drops or misplaces fails here under the class and field name.
 */
using System;
using System.Linq;
using System.Reflection;
using FYEntity;
using Xunit;

namespace Tests
{
    public class EntityTransportTests
    {
        /// <summary>
        /// 每个业务类: 实体经 ObjectToString 再经 StringToObject, 每个字段不变
        /// </summary>
        [Fact]
        public void EveryEntityKeepsEveryFieldThroughItsBll()
        {
            // Any type in the assembly of BLLBase with both public static methods counts. The
            // floor of 19 catches the scan finding too few.
            var blls = typeof(TORLEZO.BLLBase).Assembly.GetTypes()
                .Where(t => t.GetMethod("ObjectToString", BindingFlags.Public | BindingFlags.Static) != null
                         && t.GetMethod("StringToObject", BindingFlags.Public | BindingFlags.Static) != null).ToList();
            Assert.True(blls.Count >= 19);
            foreach (Type bll in blls)
            {
                MethodInfo toObject = bll.GetMethod("StringToObject", BindingFlags.Public | BindingFlags.Static);
                // The entity type is taken from the return type of StringToObject and must derive
                // from BaseEntity.
                BaseEntity entity = (BaseEntity)Activator.CreateInstance(toObject.ReturnType);
                PropertyInfo[] props = entity.GetType().GetProperties();
                for (int i = 0; i < props.Length; i++)
                    props[i].SetValue(entity, i % 2 == 0 ? "1" : "值" + i);
                string text = (string)bll.GetMethod("ObjectToString").Invoke(null, new object[] { entity });
                object back = toObject.Invoke(null, new object[] { text });
                Assert.NotNull(back);
                foreach (PropertyInfo p in props)
                    Assert.True(Equals(p.GetValue(entity), p.GetValue(back)), bll.Name + "." + p.Name);
            }
        }
    }
}
