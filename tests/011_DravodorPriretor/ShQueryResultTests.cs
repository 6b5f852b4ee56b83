/*
 * Reads a fixed paged reply through Newtonsoft.Json into ShQueryResult<TradeDeclarationRecord> and
 * checks the page fields of credit_store and its one row.
 */
using Dravodor.Priretor.Model;
using Newtonsoft.Json;
using Xunit;

namespace Tests.DravodorPriretor
{
    /// <summary>A paged reply of the review platform read into 011's reply model.</summary>
    public class ShQueryResultTests
    {
        [Fact]
        public void PagedReplyGivesPageInfoAndRows()
        {
            // pageNumber and recordCount are JSON numbers compared as ints, while UsdAmount is a
            // JSON string and is expected back as the same string.
            string reply = "{\"header\":{\"code\":0,\"message\":{\"title\":\"ok\",\"detail\":\"\"}},\"body\":{\"dataStores\":{\"credit_store\":{\"name\":\"CreditDataStoreSh\",\"pageNumber\":2,\"pageSize\":10,\"recordCount\":11,"
                + "\"rowSet\":{\"primary\":[{\"SAFECODE\":\"S1\",\"ENTRYID\":\"E1\",\"UsdAmount\":\"12.5\"}]}}}}}";
            var result = JsonConvert.DeserializeObject<ShQueryResult<TradeDeclarationRecord>>(reply);
            var store = result.body.dataStores.credit_store;
            Assert.Equal(2, store.pageNumber);
            Assert.Equal(11, store.recordCount);
            Assert.Single(store.rowSet.primary);
            Assert.Equal("E1", store.rowSet.primary[0].ENTRYID);
            Assert.Equal("12.5", store.rowSet.primary[0].UsdAmount);
        }
    }
}
