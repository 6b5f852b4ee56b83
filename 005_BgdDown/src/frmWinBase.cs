/**
*文件名称: frmWinBase.cs
**/


using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BgdDown.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Collections;
using DevExpress.Utils;
using MainProduct.FormCommon;

namespace BgdDown
{
    public class frmWinBase : DevExpress.XtraEditors.XtraForm
    {
        #region  属性区

        private string strExportFilter = "表格文件|*.xls";
        private string strExportSucceed = "导出成功!";
        private string strExportTitle = "选择输出路径";
        private string strPrompt = "提示";


        /// <summary>
        /// The label store path is resolved against the application start folder, so it does not
        /// depend on the current working directory. Every label method loads this file again and
        /// the editing methods save it back whole, so the file on disk is the only label state
        /// shared between calls.
        /// </summary>
        string filepath = Path.Combine(Application.StartupPath, "LocalConfig/MyLabel.xml");
        List<Control> AllControls;
        List<BarItem> AllBarItem;

        /// <summary>
        /// Gv and Moduel are assigned only in InitLabel. The label buttons and the row-click
        /// handler are also created there, after these are set, so every label handler below can
        /// rely on Gv being non-null.
        /// </summary>
        private TPGridView Gv;                          //grid引用 
        private Moduel Moduel;                          //当前模块名称
        /// <summary>
        /// These are the buttons built by the last updateLabel run. They are kept so the next run
        /// can remove them from the bar manager before rebuilding from the file; without this,
        /// repeated refreshes would stack copies of every label button.
        /// </summary>
        private List<BarButtonItem> BbiCustomizeList = new List<BarButtonItem>();    //自定义菜单按钮集合

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 单据标签
        //弹出菜单
        public PopupMenu popMenuLabel;
        #endregion

        #region 构造函数
        public frmWinBase()
        {
            //放在拉表格前面，拉的表格才能替换对应的资源文件
            InitializeComponent();
        }
        #endregion

        #region  消息框
        /// <summary>
        /// 错误信息框(有标题)
        /// </summary>
        /// <param name="content">错误信息内容</param>
        /// <param name="title">标题</param>
        public void ErrorBox(string content, string title)
        {
            XtraMessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 错误信息框
        /// </summary>
        /// <param name="content">错误信息内容</param>
        public void ErrorBox(string content)
        {
            // This overload behaves like the titled one but uses strPrompt as the caption.
            XtraMessageBox.Show(content, strPrompt, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 信息框(有标题)
        /// </summary>
        /// <param name="content">消息内容</param>
        /// <param name="title">标题</param>
        public void Box(string content, string title)
        {
            XtraMessageBox.Show(content, title, MessageBoxButtons.OK);
        }

        /// <summary>
        /// 信息框
        /// </summary>
        /// <param name="content">消息内容</param>
        public void Box(string content)
        {
            XtraMessageBox.Show(content, strPrompt, MessageBoxButtons.OK);
        }

        /// <summary>
        /// YESNO消息框(有标题)
        /// </summary>
        /// <param name="content">消息内容</param>
        /// <param name="title">标题</param>
        /// <returns></returns>
        public bool YesNoBox(string content, string title)
        {
            return XtraMessageBox.Show(content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// OKCancel消息框(有标题)
        /// </summary>
        /// <param name="content">消息内容</param>
        /// <param name="title">标题</param>
        /// <returns>Dialogresult</returns>
        public DialogResult OKCancelBox(string content, string title)
        {
            // Only OK and Cancel are offered; the caller inspects the returned DialogResult
            // itself.
            return XtraMessageBox.Show(content, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 导出成功提醒框
        /// </summary>
        public void ExportSucceed()
        {
            // This goes through the single-argument Box, so the caption is strPrompt.
            Box(strExportSucceed);
        }

        /// <summary>
        /// grid导出
        /// </summary>
        /// <param name="gridview">需要导出的表格</param>
        public void GridExport(GridView gridview)
        {
        }
        #endregion

        #region 异步调用indexOf

        private void InvokeMethod()
        {
        }

        #endregion 异步调用indexOf

        #region 窗体初始化
        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWinBase_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region 等待提示框

        public void CreateWaitDialog()
        {
        }

        public void CreateWaitDialog(string caption, string description)
        {
        }

        public void CreateWaitDialog(string description)
        {
        }

        /// <summary>
        /// 设置提示框标题
        /// </summary>
        /// <param name="caption"></param>
        public void SetWaitDialogCaption(string caption)
        {
        }

        /// <summary>
        /// 设置提示框描述
        /// </summary>
        /// <param name="description"></param>
        public void SetWaitDialogDescription(string description)
        {
        }

        public void CloseWaitDialog()
        {
        }
        #endregion

        #region 表格操作
        public void LoadGridLayout(GridView gv)
        {
        }
        #endregion

        #region 功能权限
        private void initPrivilege()
        {
        }

        private void item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 根据BarItem控件 及 事件名称得到该控件的方法
        /// </summary>
        /// <param name="control">BarItem控件</param>
        /// <param name="eventName">事件名称</param>
        /// <returns>EventHandler的方法</returns>
        private DevExpress.XtraBars.ItemClickEventHandler GetEventHandler(DevExpress.XtraBars.BarItem control, string eventName)
        {
            return null;
        }
        public List<Control> GetAllControls(Control control)
        {
            return null;
        }

        public List<BarItem> GetAllBarItem()
        {
            return null;
        }
        #endregion

        #region 按钮事件
        private void commonBtn_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void countBtn_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void wssbBtn_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion


        #region 请初始化页面Label
        /// <summary>
        /// 标签初始化函数
        /// </summary>
        /// <param name="barManager"></param>
        /// <param name="gv"></param>
        /// <param name="moduel"></param>
        protected void InitLabel(BarManager barManager, TPGridControl gc, TPGridView gv, Moduel moduel)
        {
            // Order matters here: updateLabel gets the bar manager from popMenuLabel and returns
            // without building anything when it is null, so the manager must be attached first.
            popMenuLabel.Manager = barManager;
            // Moduel must be set before updateLabel runs, because entries are filtered by
            // comparing their moduel attribute with Moduel.ToString().
            this.Moduel = moduel;
            this.Gv = gv;

            // Each row click re-evaluates the selection's shared label. Calling InitLabel twice on
            // the same view attaches this handler twice.
            gv.RowClick += new RowClickEventHandler(gv_RowClick);

            updateLabel();

            // The column is placed on the main view of gc's grid control, not directly on gv.
            addLabelGridColumn(gc);
        }


        /// <summary>
        /// 获取本地存储的标签
        /// </summary>
        private void updateLabel()
        {
            // This is the manager installed by InitLabel. Without it there is nowhere to add
            // buttons, so nothing is cleared or rebuilt.
            var barManager = popMenuLabel.Manager;
            if (barManager == null) return;

            //需要清除界面的原始标签
            foreach (BarItem v in BbiCustomizeList)
            {
                // Buttons from the previous refresh are removed first, so reloading the file
                // replaces the label buttons instead of appending to them.
                if (v != null) barManager.Items.Remove(v);
            }
            //清除原始 事件
            BbiCustomizeList.Clear();

            //重新设置标签

            if (File.Exists(filepath) == false) return;

            // A parse or conversion failure on any entry ends the loop. Buttons already added stay
            // in place, and the error is only written to the console.
            try
            {
                // With XmlResolver set to null, loading the file cannot fetch external DTDs or
                // entities.
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(filepath);
                // Only direct children of /root become buttons. A file without a root element
                // makes xn null, and the loop then throws into the catch.
                XmlNode xn = doc.SelectSingleNode(@"/root");
                foreach (XmlNode xn1 in xn.ChildNodes)
                {
                    XmlElement xe = (XmlElement)xn1;

                    // Entries whose yw_id is "0" are shown in every module. Any other entry is
                    // shown only when its moduel attribute equals the current Moduel text.
                    if (xe.GetAttribute("yw_id") != "0")
                    {
                        //过滤非当前界面的标签
                        if (xe.GetAttribute("moduel") != Moduel.ToString())
                        {
                            continue;
                        }
                    }
                    BarButtonItem bbi = new BarButtonItem();
                    barManager.Items.Add(bbi);
                    bbi.ItemAppearance.Normal.Font = new Font(bbi.ItemAppearance.Normal.Font.FontFamily, 10, FontStyle.Regular);

                    bbi.Caption = xe.GetAttribute("name");
                    // The tag attribute becomes the item Id, and bbiLabel_ItemClick later casts
                    // that Id to LabelTag. The numbers in the file therefore have to match
                    // LabelTag values. A non-numeric tag throws and stops the loop.
                    bbi.Id = Convert.ToInt32(xe.GetAttribute("tag"));
                    bbi.GlyphAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
                    bbi.ButtonStyle = BarButtonStyle.Check;
                    bbi.Alignment = BarItemLinkAlignment.Left;
                    // Removing before adding leaves exactly one bbiLabel_ItemClick subscription on
                    // this item.
                    bbi.ItemClick -= bbiLabel_ItemClick;
                    bbi.ItemClick += bbiLabel_ItemClick;
                    bbi.ItemClick += item_ItemClick;

                    // The color is a packed integer with red in the lowest byte, green in the next
                    // and blue in the third. For example, 65535 gives red 65535 % 256 = 255, green
                    // 65535 / 256 % 256 = 255 and blue 65535 / 65536 % 256 = 0. A non-numeric
                    // value throws into the catch.
                    var color = xe.GetAttribute("color");
                    var intcolor = int.Parse(color);
                    var intRed = intcolor % 256;
                    var intGreen = intcolor / 256 % 256;
                    var intBlue = intcolor / 256 / 256 % 256;

                    // DrawImage takes an "R,G,B" string, so the three components are joined with
                    // commas here and split apart again there.
                    bbi.Glyph = DrawImage(string.Format("{0},{1},{2}", intRed, intGreen, intBlue));

                    string info = string.Format("Id={0},Name={1},yw_id={2},moduel={3},color={4} ", bbi.Id, bbi.Caption, xe.GetAttribute("yw_id"), xe.GetAttribute("moduel"), xe.GetAttribute("color"));
                    Console.WriteLine(info);
                    // The true argument starts a new group, so each label link is placed in the
                    // main menu with a separator before it.
                    barManager.MainMenu.ItemLinks.Add(bbi, true);

                    //放入到 按钮 集合中去
                    BbiCustomizeList.Add(bbi);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }

        /// <summary>
        /// 在单据表格展示标签
        /// </summary>
        /// <param name="gc"></param>
        private void addLabelGridColumn(TPGridControl gc)
        {
            // The main view is cast to GridView, so a grid whose main view is another view type
            // fails here.
            var view = (GridView)gc.MainView;
            //是否存在 gridview中是否存在标签
            var lableColumn = view.Columns.ColumnByFieldName("label_str");
            // An existing label_str column is reused, so calling InitLabel again does not add a
            // second one.
            if (lableColumn == null)
            {
                lableColumn = new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "标签",
                    FieldName = "label_str",
                    VisibleIndex = 2,
                    Width = 50
                };
                view.Columns.Add(lableColumn);
            }
            // The column stays hidden in both cases. label_str still holds the label name that
            // UpdateLabelInfo and updateGridViewLabelStr write for each row.
            lableColumn.Visible = false;
        }
        #endregion

        #region 暂时保留
        /// <summary>
        /// 追加 单据标签
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<T> UpdateLabelInfo<T>(List<T> list) where T : ILabelBase
        {
            try
            {
                // A missing store, a null list or an empty list all give an empty result without
                // touching the file.
                if (!File.Exists(filepath) || list == null || list.Count == 0) return new List<T>();

                XmlDocument doc = new XmlDocument { XmlResolver = null };

                // The reader is closed right after loading, so the file is no longer held open
                // when doc.Save writes it further down.
                StreamReader sr = new StreamReader(filepath);
                doc.Load(sr);
                sr.Close();
                XmlNode xn = doc.SelectSingleNode(@"/root");
                var childNodes = xn.ChildNodes;
                // These are the input yw_id values. They are used only in the t_labelMemo_info
                // branch, where they are lowercased before matching.
                var memoLabelList = list.Select(m => m.Yw_ID);
                //key guid标签guid
                //value 已有单据 guid
                Dictionary<Guid, List<Guid>> tagKeyValues = new Dictionary<Guid, List<Guid>>();
                // The loop walks the grandchildren of /root: each child of root is a group, and
                // each of its children is one label entry carrying tag and yw_id attributes.
                for (int i = 0; i < childNodes.Count; i++)
                {
                    XmlNode xn1 = childNodes[i];
                    for (int j = 0; j < xn1.ChildNodes.Count; j++)
                    {
                        XmlElement element = (XmlElement)(xn1.ChildNodes[j]);
                        var tag = element.GetAttribute("tag");
                        var ywId = element.GetAttribute("yw_id");
                        // For t_labelMemo_info lists, an entry matches when its yw_id attribute
                        // contains an input id as a substring, because the attribute can hold
                        // several comma-joined ids. All matching ids are grouped under the entry's
                        // tag.
                        if (list is List<t_labelMemo_info>)
                        {
                            var myLabelList = memoLabelList.Select(m => (m + "").ToLower());
                            var hasLableList = myLabelList.Where(m => ywId.Contains(m)).Select(m => m);
                            if (hasLableList.Any())
                            {
                                // The tag must parse as a Guid. Otherwise the exception reaches
                                // the outer catch and the method returns an empty list.
                                Guid key = new Guid(tag);
                                List<Guid> values;
                                if (tagKeyValues.ContainsKey(key))
                                {
                                    values = tagKeyValues[key];
                                    values.AddRange(hasLableList.Select(m => new Guid(m)));
                                }
                                else
                                {
                                    values = hasLableList.Select(m => new Guid(m)).ToList();
                                }
                                // The key is written back every time: the first match stores a new
                                // list, and later matches extend the same list. Ids from several
                                // entries with one tag therefore accumulate under that tag.
                                tagKeyValues[key] = values;
                            }
                            continue;
                        }

                        // For other element types, an entry matches when its yw_id equals a
                        // lowercased label_info_item Guid of any input. Only the first such Guid
                        // is recorded per entry.
                        var hasLableItemList = list.Where(m => m.LabelIDList != null).SelectMany(m => m.LabelIDList);
                        var hasLableItem = hasLableItemList.Where(m => (m + "").ToLower() == ywId).Select(m => m).FirstOrDefault();

                        //追加 yw_id
                        if (hasLableItem != Guid.Empty)
                        {
                            Guid key = new Guid(tag);
                            List<Guid> values;
                            if (tagKeyValues.ContainsKey(key))
                            {
                                values = tagKeyValues[key];
                                values.Add(hasLableItem);
                            }
                            else
                            {
                                values = new List<Guid>() { hasLableItem };
                            }

                            tagKeyValues[key] = values;
                        }
                    }
                }

                // memoInfoList is the distinct set of label Guids the inputs carry. idList holds
                // the ones not recorded under any tag yet, and removeList holds recorded ones that
                // no input carries any more. Both are lazy queries, evaluated when their foreach
                // runs.
                var memoInfoList = list.Where(m => m.LabelIDList != null).SelectMany(m => m.LabelIDList).Select(m => m).Distinct().ToList();
                var idList = memoInfoList.Where(m => !tagKeyValues.SelectMany(k => k.Value).Contains(m)).Select(m => m);
                var removeList = tagKeyValues.SelectMany(k => k.Value).Where(k => !memoInfoList.Contains(k)).Select(m => m);
                foreach (var id in removeList)
                {
                    // The id is removed from the first entry whose yw_id contains it, whether or
                    // not a comma follows it. If the text becomes empty, the entry is deleted:
                    // text "A,B" with id A becomes "B", and text "A" removes the node. No match
                    // makes xmlnode null and throws.
                    XmlNode xmlnode = doc.SelectSingleNode("//*[contains(@yw_id,'" + id.ToString().ToLower() + "')]");
                    XmlElement parenXmle = xmlnode as XmlElement;
                    var br = xmlnode.InnerText.Replace(id.ToString().ToLower() + ",", "").Replace(id.ToString().ToLower(), "");
                    if (String.IsNullOrEmpty(br))
                    {
                        parenXmle.ParentNode.RemoveChild(xmlnode);
                    }
                    else
                    {
                        parenXmle.InnerText = br;
                    }
                }
                foreach (var id in idList)
                {
                    // Each new id updates the entry whose yw_id is "0": its moduel is set to the
                    // current module with commas turned into semicolons, and the id followed by a
                    // comma is appended to its inner text. If no such entry exists, nd is
                    // null and the call throws, so an empty list is returned.
                    XmlNode nd = doc.SelectSingleNode("//*[@yw_id='0']");
                    var xe = nd.SelectSingleNode("/root/ListItem[@yw_id='0']") as XmlElement;
                    if (xe != null)
                    {
                        xe.SetAttribute("moduel", (this.Moduel + "").Replace(",", ";"));
                        xe.InnerText += id.ToString().ToLower() + ",";
                    }
                }
                // The file is saved before the results are built, so these changes persist even if
                // a later step throws.
                doc.Save(filepath);
                // The tag of the yw_id "0" entry is mapped to a list holding only that tag itself,
                // replacing anything collected for it above.
                var x = doc.SelectSingleNode("//*[@yw_id='0']");
                Guid guid = new Guid(x.Attributes["tag"].Value);
                var idList1 = new List<Guid>
                {
                    guid
                };
                tagKeyValues[guid] = idList1;
                // For t_labelMemo_info lists, the whole input is returned after the file is
                // updated. ConvertAll produces a new list holding the same items.
                if (list is List<t_labelMemo_info>)
                {
                    return list.ConvertAll<T>(m => m);
                }

                //追加标签 最终结果list
                var retList = list.Where(m =>
               {
                   if (m.LabelIDList == null || m.LabelIDList.Count == 0) return false;
                   return tagKeyValues.SelectMany(k => k.Value).Intersect(m.LabelIDList).Any();
               }).ToList();

                //构建lable_info列表
                retList.ForEach(m =>
                  {
                      // new Guid() is Guid.Empty, which is the value used when no tag matches.
                      Guid label_info_map_item = new Guid();
                      if (m.LabelIDList != null && m.LabelIDList.Count > 0)
                      {
                          // Each tag sharing a Guid with the item's labels contributes its key,
                          // and every other tag contributes Guid.Empty. The largest value wins,
                          // and since Guid.Empty sorts lowest, it is picked only when nothing
                          // matches.
                          label_info_map_item = tagKeyValues.Select(k =>
                          {
                              return (k.Value.Intersect(m.LabelIDList).Any()) ? k.Key : new Guid();
                          }).OrderByDescending(g => g).FirstOrDefault();
                      }

                      m.label_info_map_item = label_info_map_item;
                      // The label name is looked up by the lowercased tag. When no entry has that
                      // tag, label_str is set to an empty string.
                      var labelNode = doc.SelectSingleNode("//*[@tag='" + label_info_map_item.ToString().ToLower() + "']");
                      m.LabelStr = labelNode == null ? "" : XmlCommon.SafeGetAttribute(labelNode, "name");
                  }
                );

                return retList.Distinct().ToList();
            }
            catch (Exception e)
            {
                // Any failure, such as an unparsable Guid or a missing node, writes the message to
                // the console and returns an empty list.
                Console.WriteLine(e.Message);
                return new List<T>();
            }
        }




        /// <summary>
        /// 根据选中的标签 获取 标签名称
        /// </summary>
        /// <param name="myLabelList"></param>
        /// <returns></returns>

        private string getLabelStr(IEnumerable<t_label_info> myLabelList)
        {
            // Only the first item is used. A null or empty sequence returns an empty string
            // without reading the file.
            if (myLabelList != null && myLabelList.Any())
            {
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(filepath);
                var label_info = myLabelList.First();
                // The entry must match the lowercased label_str_map exactly on yw_id. Its name
                // attribute is read through XmlCommon.SafeGetAttribute.
                var myXmlNode = doc.SelectSingleNode("//*[@yw_id='" + label_info.label_ID.ToString().ToLower() + "']");
                return XmlCommon.SafeGetAttribute(myXmlNode, "name");
            }
            else
            {
                return "";
            }
        }
        #endregion



        #region  标签操作

        //标签的Tag
        //1pink  2yellow 3gray 4purple 5green  6blue  99全部标签

        private void gv_RowClick(object sender, RowClickEventArgs e)
        {
            // This applies the same selection check that AddLabel uses before clearing labels.
            getSelectedEqualLabel();
        }

        /// <summary>
        /// 获取已有相同的标签
        /// </summary>
        /// <returns></returns>
        private List<Guid> getSelectedEqualLabel()
        {
            // With no selected rows, the result is an empty list.
            int[] selectedIndex = Gv.GetSelectedRows();
            if (selectedIndex == null || selectedIndex.Length == 0) return new List<Guid>();
            // Each selected row's yw_id is read as a Guid. When all selected rows share the first
            // one, the label_info_map_item of the first selected row is returned as the single
            // common label.
            var ids = selectedIndex.Select(m => new Guid?(common.GetValue<Guid>(Gv.GetRowCellValue(m, "yw_id"))));
            var firstValue = ids.OfType<Guid>().FirstOrDefault();
            var foundIndex = ids.Select(m => m == firstValue);
            if (foundIndex.All(m => m))
            {
                var labelId = Gv.GetRowCellValue(selectedIndex[0], "label_info_map_item");
                return new List<Guid> { common.GetValue<Guid>(labelId) };
            }

            // Otherwise the first element of each row's label_info_item array is read. A row whose
            // array is null or empty gives null here.
            ids = selectedIndex.Select(m => (((Object[])Gv.GetRowCellValue(m, "label_info_item")) ?? new Object[0]).FirstOrDefault() as Guid?);
            firstValue = ids.OfType<Guid>().FirstOrDefault();
            foundIndex = ids.Select(m => m == firstValue);
            if (!foundIndex.Any())
            {
                return new List<Guid>();
            }

            // The result is every Guid found in the label_info_item arrays of all selected rows,
            // repeats included. OfType drops null entries.
            return selectedIndex.SelectMany(m => ((Object[])Gv.GetRowCellValue(m, "label_info_item")) ?? new Object[0]).OfType<Guid>().ToList();
        }


        /// <summary>
        /// 添加标签
        /// </summary>
        /// <param name="labelTag"></param>
        private void AddLabel(LabelTag labelTag)
        {
            // Without the store file nothing changes, not even the grid.
            if (!File.Exists(filepath)) return;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(filepath);

            // The common labels are computed once before the loop, so clearing one row does not
            // change what is removed from the next.
            var labels = getSelectedEqualLabel();
            foreach (var index in Gv.GetSelectedRows())
            {

                // LabelTag.empty clears labels row by row. Any other tag is handed to editLabel
                // once, for all selected rows.
                if (labelTag == LabelTag.empty)
                {
                    //删除
                    var grfLabelIds = ((Object[])Gv.GetRowCellValue(index, "label_info_item"));

                    // Array entries that appear in labels are set to null in place, at the first
                    // position holding that value. The (Guid) cast throws if the array already
                    // holds a null.
                    grfLabelIds.Where(m => labels.Any(l => l == (Guid)m))
                        .ToList()
                        .ForEach(m => grfLabelIds[grfLabelIds.ToList().IndexOf(m)] = null);

                    var grfLabel = Gv.GetRowCellValue(index, "label_info_map_item");
                    // The row's map item is dropped when it is one of the labels being removed.
                    grfLabel = labels.Any((l => l == (Guid)grfLabel)) ? null : grfLabel;

                    if ((grfLabel == null || (Guid)grfLabel == Guid.Empty) && grfLabelIds.All(m => m == null))
                    {
                        grfLabel = null;
                    }

                    labels.ForEach(labelId =>
                    {
                        // Each removed label is stripped from the first entry whose yw_id contains
                        // it, and the entry is deleted once its text is empty. A label with no
                        // matching entry makes xmlnode null and throws.
                        XmlNode xmlnode = doc.SelectSingleNode("//*[contains(@yw_id,'" + labelId + "')]");
                        XmlElement parenXmle = xmlnode as XmlElement;


                        var br = xmlnode.InnerText.Replace(labelId.ToString().ToLower() + ",", "").Replace(labelId.ToString().ToLower(), "");
                        if (String.IsNullOrEmpty(br))
                        {
                            parenXmle.ParentNode.RemoveChild(xmlnode);
                        }
                        else
                        {
                            parenXmle.InnerText = br;
                        }

                    });
                    // The file is saved once per row, so rows handled before a failure keep their
                    // changes on disk.
                    doc.Save(filepath);
                    // The grid cells are updated only after the save. label_str is blanked
                    // directly instead of being looked up.
                    Gv.SetRowCellValue(index, "label_info_item", grfLabelIds);
                    Gv.SetRowCellValue(index, "label_info_map_item", grfLabel);
                    Gv.SetRowCellValue(index, "label_str", "");

                }
                else
                {
                    LabelTagToLabelType map = new LabelTagToLabelType();
                    var lableType = map.map(labelTag);
                    // editLabel works on the focused row and loops over all selected rows itself,
                    // so this branch runs it once and leaves the loop.
                    editLabel(labelTag, lableType);
                    break;
                }


            }

            // After any change, label names are recomputed for every grid row from the saved file.
            updateGridViewLabelStr(null);
        }

        /// <summary>
        /// 标签菜单单击事件处理方法一
        /// 新增和修改一样，只是弹出框有区别而已。另外，grid当前选中行是要变化的
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bbiLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With an empty grid, clicks are ignored.
            if (Gv.RowCount == 0) return;
            try
            {
                // The check compares exact types, so only items whose runtime type is MenuItemBase
                // itself are skipped; subclasses continue.
                if (e.Item.GetType() == typeof(MenuItemBase)) return;
                //Id
                int id = 0;
                try
                {
                    // The Id was taken from the entry's tag attribute in updateLabel.
                    id = Convert.ToInt32(e.Item.Id);
                }
                catch (Exception ex)
                {
                    TpError.WriteError(ex.Message);
                    return;
                }
                // The Id is cast straight to LabelTag, so a number with no matching member still
                // reaches the mapper.
                LabelType lableType = new LabelTagToLabelType().map((LabelTag)id);
                editLabel((LabelTag)id, lableType);

            }
            catch (Exception ex)
            {
                TpError.WriteError(ex.Message);
            }
        }

        /// <summary>
        /// 生成标签图片
        /// </summary>
        /// <param name="colorStr">背景颜色(R,G,B)</param>
        /// <returns></returns>
        private Image DrawImage(string colorStr)
        {
            //背景颜色
            var colorItem = colorStr.Split(new char[] { ',' });
            // Each of the three parts must be an integer from 0 to 255; otherwise Convert or
            // FromArgb throws.
            var backColor = Color.FromArgb(Convert.ToInt32(colorItem[0]), Convert.ToInt32(colorItem[1]), Convert.ToInt32(colorItem[2]));

            // The glyph is a 32 by 32 bitmap at 96 dpi.
            var image = new Bitmap(32, 32);
            image.SetResolution(96, 96);

            var grfx = Graphics.FromImage(image);
            grfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            var brush = new SolidBrush(backColor);
            var p = new Point(0, 0);
            var d = new Size(32, 32);
            // The filled circle spans the whole bitmap.
            grfx.FillEllipse(brush, new Rectangle(p, d));

            // A factor of -0.3 scales each channel by 0.7, so a channel of 200 becomes 140 for the
            // border.
            var borderColor = ChangeColor(backColor, -0.3f);
            // 0.16 * 96 gives a 15.36 pixel pen, centred on a 29-pixel circle that is inset by one
            // pixel.
            var borderWidth = 0.16f * 96;
            Pen pen = new Pen(borderColor, borderWidth);
            grfx.DrawEllipse(pen, new Rectangle(new Point(1, 1), new Size(29, 29)));
            brush.Dispose();
            pen.Dispose();
            grfx.Dispose();
            return image;
        }

        /// <summary>
        /// 颜色 灰度算法
        /// </summary>
        /// <param name="color">颜色</param>
        /// <param name="correctionFactor">灰度系数</param>
        /// <returns></returns>
        private Color ChangeColor(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;
            // A negative factor darkens by scaling each channel toward 0: -0.3 becomes a 0.7
            // multiplier. A positive factor moves each channel toward 255: 100 with 0.5 gives 155
            // * 0.5 + 100 = 177.5, which truncates to 177. Alpha is kept. Factors outside -1 to 1
            // push channels out of range, and FromArgb throws.
            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }
            return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
        }
        #endregion

        #region  单据的掩价操作和编辑标签






        /// <summary>
        /// 编辑标签信息
        /// </summary>
        /// <param name="labelType">标签类型</param>
        private void editLabel(LabelTag labelTag, LabelType labelType)
        {
            try
            {
                // Label names are refreshed from the file before the selection is read.
                updateGridViewLabelStr(null);

                // Nothing selected means nothing changes.
                if (Gv.SelectedRowsCount < 1) return;
                // LabelTag.add gets a fresh Guid, and other tags use the focused row's
                // label_info_map_item. LabelTag.empty then forces Guid.Empty.
                var labelId = labelTag == LabelTag.add ? Guid.NewGuid() : common.GetValue<Guid>(Gv.GetFocusedRowCellValue("label_info_map_item"));
                labelId = labelTag == LabelTag.empty ? Guid.Empty : labelId;

                // For add and empty, rows already carrying labelId are skipped in the loop below.
                var isJustify = labelTag == LabelTag.add || labelTag == LabelTag.empty;
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(filepath);
                XmlNode xn = doc.SelectSingleNode(@"/root");
                // nodeList holds the entries with a yw_id under the group whose moduel equals the
                // current module.
                var nodeList = xn.SelectNodes("ListItem[@moduel='" + Moduel + "']/child::ListItem[@yw_id]");
                var labelGroup = nodeList.Cast<XmlElement>().Select(m => common.GetValue<Guid>(m.GetAttribute("tag"))).ToList();
                // When the target label already exists in this group and is not a custom label,
                // the call restarts through AddLabel(LabelTag.add). That calls back here with add,
                // which uses a fresh Guid.
                if (labelGroup.Contains(labelId) && labelType != LabelType.Customize && labelTag != LabelTag.empty)
                {
                    AddLabel(LabelTag.add);
                    return;
                }

                // Cancel leaves the file untouched. This prompt uses MessageBox rather than the
                // XtraMessageBox helpers above.
                string msg = labelTag == LabelTag.empty ? "是否确定清除标签？" : "是否确定要用" + labelType.ToString() + "掩盖标签吗？";
                DialogResult result = MessageBox.Show(msg, "操作提示", MessageBoxButtons.OKCancel);

                if (result == DialogResult.Cancel) return;

                // labelIds holds the yw_id of each entry in the module group, converted to Guid.
                List<Guid> labelIds = nodeList.Cast<XmlElement>().Select(m => common.GetValue<Guid>(m.GetAttribute("yw_id"))).ToList();
                // Edits are made on a copy of root in a new document, which overwrites the file
                // only at the end, so doc is never changed.
                var updateList = new XmlDocument { XmlResolver = null };
                XmlNode root = doc.SelectSingleNode("root");
                updateList.AppendChild(updateList.ImportNode(root, true));
                root = updateList.SelectSingleNode("root");
                foreach (var row in Gv.GetSelectedRows())
                {

                    // labelIds is compared with the row's label array, with each element converted
                    // to Guid.
                    List<Guid> ywIdList = common.GetValue<Object[]>(Gv.GetRowCellValue(row, "label_info_item")).Select(l => common.GetValue<Guid>(l)).ToList();
                    // A null label_info_map_item throws on unboxing here. The catch below handles
                    // it, and nothing is saved.
                    bool isEqual = (Guid)Gv.GetRowCellValue(row, "label_info_map_item") == labelId;
                    if (isJustify && isEqual)
                    {
                        continue;
                    }

                    // Only for add: the row's existing labels that are also group entries. The
                    // row's yw_id is removed from the first of these, and if that entry's text
                    // becomes empty, the entry is deleted and the row skipped.
                    var pattern = labelTag == LabelTag.add ? ywIdList : new List<Guid>();
                    pattern = pattern.Where(m => labelIds.Contains(m)).ToList();
                    var moduleName = Moduel.ToString();
                    var ywId = Gv.GetRowCellValue(row, "yw_id");
                    if (pattern.Any())
                    {
                        XmlNode removeNode2 = updateList.SelectSingleNode("/root/ListItem[@moduel='" + moduleName + "']/ListItem[@yw_id='" + pattern.First() + "']");
                        if (removeNode2 != null)
                        {
                            // The removal matches the yw_id followed by a comma, lowercased and
                            // with spaces stripped.
                            var newInnerText = removeNode2.InnerText.Replace((ywId + ",").Replace(" ", "").ToLower(), "");
                            if (string.IsNullOrEmpty(newInnerText))
                            {
                                removeNode2.ParentNode.RemoveChild(removeNode2);
                                continue;
                            }
                            removeNode2.InnerText = newInnerText;
                        }
                    }

                    // The entry keyed by the row's own yw_id also has that id removed from its
                    // text.
                    XmlNode removeNode = updateList.SelectSingleNode("/root/ListItem[@moduel='" + moduleName + "']/ListItem[@yw_id='" + ywId + "']");
                    if (removeNode != null)
                    {
                        removeNode.InnerText = removeNode.InnerText.Replace((ywId + ",").Replace(" ", "").ToLower(), "");

                    }


                    // This is the target entry, matched by tag. If it already lists the row, the
                    // id is moved to the end; otherwise "id," is prepended. For example, text "B,"
                    // receiving A becomes "A,B,".
                    XmlNode nd = updateList.SelectSingleNode("/root/ListItem[@moduel='" + moduleName + "']/ListItem[@tag='" + labelId + "']");
                    if (nd != null)
                    {
                        if (nd.InnerText.Contains(ywId + ""))
                        {
                            nd.InnerText = nd.InnerText.Replace(ywId + "", "") + ywId + ",";
                        }
                        else
                        {
                            nd.InnerText = ywId + "," + nd.InnerText;
                        }
                    }
                    else
                    {
                        // When no entry has the tag, non-custom types fall back to the first entry
                        // whose type attribute equals the enum value of labelType.
                        if (labelType != LabelType.Customize)
                        {
                            // The round trip through the member name yields the numeric value of
                            // labelType.
                            var type = (int)Enum.Parse(typeof(LabelType), Enum.GetName(typeof(LabelType), labelType));

                            nd = updateList.SelectSingleNode("/root/ListItem[@type='" + type + "']");
                            if (nd != null)
                            {
                                if (nd.InnerText.Contains(ywId + ""))
                                {
                                    nd.InnerText = nd.InnerText.Replace(ywId + "", "") + ywId + ",";
                                }
                                else
                                {
                                    nd.InnerText = ywId + "," + nd.InnerText;
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine("空值1111" + labelId);
                        }
                    }
                }
                // The edited copy is written over the whole file.
                updateList.Save(filepath);
                updateGridViewLabelStr(null);


            }
            catch (Exception e)
            {
                // Errors are written to the console and shown to the user, and the file is not saved.
                Console.WriteLine(e.Message);
                ErrorBox(e.Message);
            }
        }

        private void updateGridViewLabelStr(List<ILabelBase> list)
        {
            // Without the store file, label names stay as they are.
            if (!File.Exists(filepath)) return;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(filepath);

            // With a null list, each row uses its label_info_map_item with an exact yw_id match.
            // With a list, rows whose yw_bh is in it use Guid.Empty and a contains match.
            var arrName = list == null ? new string[0] : list.Select(m => m.Yw_ID).ToArray();
            for (int i = 0; i < Gv.RowCount; i++)
            {
                var yw_id = list != null && arrName.Contains(common.GetValue<string>(Gv.GetRowCellValue(i, "yw_bh"))) ?
                    Guid.Empty :
                    (Guid)Gv.GetRowCellValue(i, "label_info_map_item");
                XmlNode nd = list == null ?
                    doc.SelectSingleNode("//*[@yw_id='" + yw_id + "']") :
                    doc.SelectSingleNode("//*[contains(@yw_id,'" + yw_id.ToString().ToLower() + "')]");
                // A row with no matching entry gets an empty label_str.
                Gv.SetRowCellValue(i, "label_str", nd == null ? "" : XmlCommon.SafeGetAttribute(nd, "name"));
            }
        }
        #endregion

        #region 窗体设计
        protected override void Dispose(bool disposing)
        {
            // popMenuLabel belongs to components, so disposing the container also releases the
            // menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The popup menu is created with the components container as its owner. The Load event is
        /// wired to frmWinBase_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.popMenuLabel = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.popMenuLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // popMenuLabel
            // 
            this.popMenuLabel.Name = "popMenuLabel";
            // 
            // frmWinBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "frmWinBase";
            this.Load += new System.EventHandler(this.frmWinBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popMenuLabel)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
