/*
 * Wraps the stock-check endpoints of the refund service. Each method reads its URL from the shared
 * options, packs its arguments into form fields and posts them through the ManageBase helpers,
 * which handle deserialization, login-expiry events and a single retry. GetPdFpList adjusts the
 * paging flag after the call, and SubmitPd sends each section of the report as its own JSON
 * string. GetPdFpDTOLh splits one invoice quantity into a part still to fetch and a part already
 * held in the local store.
 */
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Tssb;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;
namespace CalsaLia.Daltatra
{
    public partial class PdManage : ManageBase
    {
        //获取盘点报关单列表
        public ListResult<PdBgd> GetPdBgdList(string qitem)
        {
            string url = _options.TssbPdBgdListApi;
            var parameters = new Dictionary<string, string>() { 
                { "qitem", qitem},
            };
            return HttpPost<ListResult<PdBgd>>(url, parameters);
        }
        //获取盘点的核注核销单列表
        public ListResult<PdFp> GetPdFpList(QueryPdFpOptions queryPdFpOptions)
        {
            string url = _options.TssbPdFpListApi;
            // The field names differ from the option names: ciqName is sent as cpmc and
            // specificationsModels as cpgg. A null page becomes an empty string.
            var parameters = new Dictionary<string, string>() { 
                { "filter", queryPdFpOptions.filter},
                { "cpmc", queryPdFpOptions.ciqName},
                { "cpgg", queryPdFpOptions.specificationsModels},
                { "fpNo", queryPdFpOptions.fpNo},
                { "page", queryPdFpOptions.page.ToString()},
                { "limit", queryPdFpOptions.limit.ToString()},
            };
            return HttpPost<ListResult<PdFp>>(url, parameters, result =>
            {
                // hasNext is recomputed only for page 0. It is false when focusLastPage is 1 and
                // true for any other value, so focusLastPage 0 gives hasNext true whatever the
                // server sent.
                if (queryPdFpOptions.page.HasValue && queryPdFpOptions.page == 0)
                {
                    //当hasNext为True并且focusLastPage为0时，仍然可以获取下一页的数据，和山东保持一致
                    if (result != null && result.extObj != null)
                    {
                        result.extObj.hasNext = result.extObj.focusLastPage == 1 ? false : true;
                    }
                }
                return result;
            });
        }
        //获取业务项列表
        public List<Model.Tssb.Ywh> GetPdYwhList()
        {
            string url = _options.TssbPdYwhListApi;
            var parameters = new Dictionary<string, string>() { 
                { "timestamp", JsTimeGenerator()},
            };
            return HttpPost<List<Model.Tssb.Ywh>>(url, parameters);
        }
        //获取盘点单详情单头信息
        public ListResult<PdBgdDetail> GetPdBgdDetail(string bgdNo)
        {
            string url = _options.TssbPdBgdDetailApi;
            var parameters = new Dictionary<string, string>() { 
                { "bgdNo", bgdNo},
            };
            return HttpPost<ListResult<PdBgdDetail>>(url, parameters);
        }

        //获取盘点报关单单明细
        public PdBgdDTO GetPdBgdDTO(string sbId)
        {
            string url = _options.TssbPdBgdDTOApi;
            // type is always sent empty, and the timestamp comes from JsTimeGenerator on each
            // call.
            var parameters = new Dictionary<string, string>() { 
                { "sbId", sbId},
                { "type", ""},
                { "timestamp", JsTimeGenerator()},
            };
            return HttpPost<PdBgdDTO>(url, parameters);
        }

        //获取盘点核注核销单单明细
        public PdFpDTO GetPdFpDTO(string cpfpId, string fpNo, string sbId)
        {
            string url = _options.TssbPdFpDTOApi;
            // cpfpId may be empty. GetPdFpDTOLh calls this with an empty cpfpId, and for the
            // stored part with an empty sbId too.
            var parameters = new Dictionary<string, string>() { 
                { "cpfpId", cpfpId},
                { "fpNo", fpNo},
                { "sbId", sbId},
                { "timestamp", JsTimeGenerator()},
            };
            return HttpPost<PdFpDTO>(url, parameters);
        }


        //提交盘点申报
        public MsgListResult<PdMsgItemResult> SubmitPd(PdSubmitData pdData)
        {
            string url = _options.TssbPdSubmitApi;
            // DefaultValueHandling.Include writes members that hold default values such as 0 or
            // false rather than dropping them. isChange and codeResult are sent as raw strings.
            var parameters = new Dictionary<string, string>()
            {
                { "top", JsonConvert.SerializeObject(pdData.top, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "ysif", JsonConvert.SerializeObject(pdData.ysif, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "ztgkForm", JsonConvert.SerializeObject(pdData.ztgkForm, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "storage", JsonConvert.SerializeObject(pdData.storage, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "fp", JsonConvert.SerializeObject(pdData.fp, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "isChange", pdData.isChange},
                { "cpfpStr", JsonConvert.SerializeObject(pdData.cpfpStr, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "cpinfo", JsonConvert.SerializeObject(pdData.cpinfo, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "cpfpStr2", JsonConvert.SerializeObject(pdData.cpfpStr2, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "cplist", JsonConvert.SerializeObject(pdData.cplist, new JsonSerializerSettings(){ DefaultValueHandling = DefaultValueHandling.Include })},
                { "codeResult", pdData.codeResult},
            };
            return HttpPost<MsgListResult<PdMsgItemResult>>(url, parameters);
        }

        public List<PdFpDTO> GetPdFpDTOLh(string fpNo, double fpNum, string sbId)
        {
            var result = new List<PdFpDTO>();
            // A zero, negative or NaN quantity returns an empty list without touching the store or
            // the service.
            if (!(fpNum > 0.0))
            {
                return result;
            }
            //从临时存储区取出数量
            int tempNum;
            // The stored amount is looked up by sbId, fpNo and the record's formatCPJM. The file
            // unit is disposed before any web call is made.
            using (var uof = new UnitOfFile())
            {
                PdRepository repository = new PdRepository(uof);
                PdInfo pd = repository.GetPdInfo(sbId);
                tempNum = repository.GetPdFpNum(sbId, fpNo, pd.formatCPJM);
            }
            // The part not yet stored is fetched under the sbId. For fpNum 10, tempNum 4 and gmMty
            // 2.5, this item gets gmCusQty 6 and gmQty 15.
            if (fpNum - tempNum > 0)
            {
                var fpDTO = GetPdFpDTO("", fpNo, sbId);
                if (fpDTO != null)
                {
                    fpDTO.gmCusQty = (fpNum - tempNum);
                    fpDTO.gmQty = (fpNum - tempNum) * fpDTO.gmMty;
                    result.Add(fpDTO);
                }
            }
            // The stored part is fetched with an empty sbId and takes the stored amount, which in
            // the same example gives gmCusQty 4 and gmQty 10. When tempNum is at least fpNum, only
            // this item is returned. A null detail from either call is left out of the list.
            if (tempNum > 0)
            {
                var fpDTO = GetPdFpDTO("", fpNo, "");
                if (fpDTO != null)
                {
                    fpDTO.gmCusQty = tempNum;
                    fpDTO.gmQty = tempNum * fpDTO.gmMty;
                    result.Add(fpDTO);
                }
            }
            return result;
        }
    }
}
