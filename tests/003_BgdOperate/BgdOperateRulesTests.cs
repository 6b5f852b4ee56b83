/*
 * Checks rules of 003's declaration records, code-list lookups, reply decoding and menu privileges
 * that 005 relies on. Each test builds its objects directly, with no server or database. The two
 * tests that add to static shared lists undo the change in a finally block, so later tests see the
 * lists as before.
 */
using BgdOperate;
using Xunit;

namespace Tests.BgdOperate
{
    /// <summary>Rules of 003's records and helpers that 005 builds on.</summary>
    public class BgdOperateRulesTests
    {
        [Fact]
        public void DetailLineUnitsAreTheThreeUnitsNotTheQuantity()
        {
            // Unit, Unit2 and Unit3 come back as AdditionalUnit, Dedw and DeclaredUnit; Quantity
            // "10" is set only to show it is not among them.
            var mx = new BgdInfoMx { Unit = "千克", Unit2 = "个", Unit3 = "台", Quantity = "10" };
            Assert.Equal("千克", mx.AdditionalUnit);
            Assert.Equal("个", mx.Dedw);
            Assert.Equal("台", mx.DeclaredUnit);
        }

        [Fact]
        public void FreightAndInsuranceByRateBuildOnGoodsValue()
        {
            // With type "/" the fee is a rate: 300.00 is 1.5 percent of 20000, and 60.90 is 3 per
            // mille of 20300, the goods value plus that freight.
            var bgd = new T_ckbgd_info { SumRmbPrice = 20000m, FreightType = "/", Freight = 1.5m, InsuranceType = "/", Insurance = 3m };
            Assert.Equal(300.00m, bgd.FreightAmount);
            Assert.Equal(60.90m, bgd.InsuranceAmount);
        }

        [Fact]
        public void FeesByAmountAreConvertedAtTheExchangeRate()
        {
            // With type "1" the fee is an amount times ExchangeRate: 100 × 6.9 = 690.00, 50 × 6.9
            // = 345.00, and MiscFee 20 × 6.9 = 138.00.
            var bgd = new T_ckbgd_info { ExchangeRate = 6.9m, FreightType = "1", Freight = 100m, InsuranceType = "1", Insurance = 50m, MiscFee = 20m };
            Assert.Equal(690.00m, bgd.FreightAmount);
            Assert.Equal(345.00m, bgd.InsuranceAmount);
            Assert.Equal(138.00m, bgd.MiscFeeAmount);
        }

        [Fact]
        public void CodeNamesComeFromTheSharedCodeLists()
        {
            CodeData.YsfsList.Add(new CodeInfo("2", "水路运输"));
            try
            {
                Assert.Equal("水路运输", new T_ckbgd_info { TransportMode = "2" }.YsfsName);
                // A code absent from the list gives an empty name, not null.
                Assert.Equal("", new T_ckbgd_info { TransportMode = "9" }.YsfsName);
            }
            finally
            {
                CodeData.YsfsList.Clear();
            }
        }

        [Fact]
        public void CodeLookupTakesTheFirstMatchAndEmptyGivesEmpty()
        {
            // Both entries share code 01, so getName must return the first one's name; getCode
            // searches by name the other way.
            var list = new System.Collections.Generic.List<CodeInfo> { new CodeInfo("01", "A"), new CodeInfo("01", "B") };
            var obj = new CodeDataObj();
            Assert.Equal("A", obj.getName(list, "01"));
            Assert.Equal("01", obj.getCode(list, "B"));
            Assert.Equal("", obj.getName(list, ""));
        }

        [Fact]
        public void DecodeRestoresEscapedReplyText()
        {
            Assert.Equal("{\"errmsg\":\"查询成功success\"}", StringHelper.Decode("{\\\"errmsg\\\":\\\"\\u67e5\\u8be2\\u6210\\u529fsuccess\\\"}"));
        }

        [Fact]
        public void MenuWithoutPrivilegeIsRefused()
        {
            PrivilegeBLL.NoPrivilegeCodes.Add("BgdDown_Dec");
            try
            {
                Assert.False(PrivilegeBLL.判断菜单权限("BgdDown_Dec"));
                Assert.True(PrivilegeBLL.判断菜单权限("BgdDown_Index"));
            }
            finally
            {
                PrivilegeBLL.NoPrivilegeCodes.Remove("BgdDown_Dec");
            }
        }
    }
}
