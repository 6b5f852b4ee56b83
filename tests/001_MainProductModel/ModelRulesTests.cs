/*
 * Checks three model helpers: the insert statement built for the customs credit config table, a
 * generic mapper copying properties between two types, and the module name a label gives for the
 * JkBgd value.
 */
using MainProduct.Model;
using Xunit;

namespace Tests.MainProductModel
{
    public class ModelRulesTests
    {
        [Fact]
        public void InsertSqlNamesEveryColumnAsParameter()
        {
            string sql = new T_CustomsCredit_Config().GetInsertSql("T_CustomsCredit_Config");
            Assert.Equal("REPLACE INTO T_CustomsCredit_Config (ID,key,value) VALUES (@ID,@key,@value);", sql);
        }

        public class Source { public int Count { get; set; } public long Big { get; set; } public string Name { get; set; } public string Shown { get; set; } }
        /// <summary>
        /// Count and Big differ in type from Source's, so mapping must turn int 3 into 3f and long
        /// 7 into 7UL; Shown has no setter and always returns Name.
        /// </summary>
        public class Target { public float Count { get; set; } public ulong Big { get; set; } public string Name { get; set; } public string Shown { get { return Name; } } }

        [Fact]
        public void MapperConvertsToTheTargetsNumericType()
        {
            Target t = ExpressionGenericMapper<Source, Target>.Trans(new Source { Count = 3, Big = 7, Name = "a" });
            Assert.Equal(3f, t.Count);
            Assert.Equal(7UL, t.Big);
            Assert.Equal("a", t.Name);
        }

        [Fact]
        public void LabelModuleNameIsTheModuleDescription()
        {
            Assert.Equal("进口报关单", new t_label_info { Moduel = (int)Moduel.JkBgd }.ModuelName);
        }
    }
}
