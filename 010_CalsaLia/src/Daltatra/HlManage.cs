/*
 * Wraps the goods-list operations of the remote socket service, which are keyed by a year-month
 * value hlym. It lists the available months and the items of one month, and adds, updates or
 * deletes items. Each method hands Retry a lambda whose retry branch sends clientToken and an
 * anonymous payload through InvokeHelper.PiPeiGuiZe on a client from CreateClient. A CSocketTask
 * callback sets the server action name, which is written here as a literal string.
 */
using CalsaLia.Daltatra.Model;
using CalsaLia.Daltatra.Model.Hl;
using CalsaLia.Daltatra.Utils;
using CalsaLia.Daltatra.Websocket;
using System.Collections.Generic;

namespace CalsaLia.Daltatra {
    /// <summary>
    /// 货列--HlManage
    /// </summary>
    public class HlManage : ManageBase {
        /// <summary>
        /// 获取货列年月
        /// </summary>
        /// <returns></returns>
        public ListResult<HlYm> GetHlYmList() {
            return Retry(isReTry => {
                // The payload is an empty anonymous object, because listing all months takes no
                // parameters.
                var funcResult = isReTry ? (ListResult<HlYm>)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(ListResult<HlYm>), new {
                }, new CSocketTask(task => {
                    if (task != null) {
                        ((CSocketTask)task).actionName = "FMH_QUERY_ALL_HLYMS";
                    }
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 获取货列年月列表
        /// </summary>
        /// <returns></returns>
        public ListResult<HlItem> GetHlItemList(string hlym) {
            return Retry(isReTry => {
                // The month is sent under the lower-case key hlym, and the reply is read as a
                // typed ListResult of HlItem for that month.
                var funcResult = isReTry ? (ListResult<HlItem>)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(ListResult<HlItem>), new {
                    hlym = hlym
                }, new CSocketTask(task => {
                    if (task != null) {
                        ((CSocketTask)task).actionName = "FMH_QUERY_HL_BY_HLYM";
                    }
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 添加货列
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        public MsgResult AddHl(List<HlItem> itemList) {
            return Retry(isReTry => {
                // The whole list goes in one request under key itemList, so all items reach the
                // server together rather than in one call per item.
                var funcResult = isReTry ? (MsgResult)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(object), new {
                    itemList = itemList
                }, new CSocketTask(task => {
                    if (task != null) {
                        ((CSocketTask)task).actionName = "FMH_ADD_HL";
                    }
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 修改货列
        /// </summary>
        /// <param name="itemList"></param>
        /// <returns></returns>
        public MsgResult UpdateHl(List<HlItem> itemList) {
            return Retry(isReTry => {
                // The payload has the same shape as in AddHl; only the action name FMH_UPDATE_HL
                // differs from the add call.
                var funcResult = isReTry ? (MsgResult)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(object), new {
                    itemList = itemList
                }, new CSocketTask(task => {
                    if (task != null) {
                        ((CSocketTask)task).actionName = "FMH_UPDATE_HL";
                    }
                })) : null;
                return funcResult;
            });
        }

        /// <summary>
        /// 删除货列
        /// </summary>
        /// <param name="hlYm"></param>
        /// <param name="bicode"></param>
        /// <returns></returns>
        public MsgResult DeleteHl(string hlYm, string bicode) {
            return Retry(isReTry => {
                // The parameter hlYm is sent under the key hlym, matching GetHlItemList, and
                // bicode travels beside it in the same payload.
                var funcResult = isReTry ? (MsgResult)InvokeHelper.PiPeiGuiZe(CreateClient(), clientToken, typeof(object), new {
                    hlym = hlYm,
                    bicode = bicode
                }, new CSocketTask(task => {
                    if (task != null) {
                        ((CSocketTask)task).actionName = "FMH_DELETE_BY_HLYM";
                    }
                })) : null;
                return funcResult;
            });
        }
    }
}
