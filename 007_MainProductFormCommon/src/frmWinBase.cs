/*
 * Provides a base XtraForm whose public and protected members give derived screens prompts, wait
 * dialogs, grid export and label tagging. The prompts are XtraMessageBoxes; the wait dialog is a
 * WaitDialogForm. Labels ("标签") are kept in LocalConfig/MyLabel.xml under the start-up folder:
 * InitLabel builds one check button per label of the current module, and clicking one puts the
 * selected rows under that label in the file (or clears their labels). Grid layout loading and
 * the privilege members are empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using MainProduct.Model;
using MainProduct.Business;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using ValbeRex.Common;

namespace MainProduct.FormCommon
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public partial class frmWinBase : DevExpress.XtraEditors.XtraForm
    {
        private string strExportFilter = "表格文件|*.xls"; //文件类型过滤器
        private string strExportSucceed = "导出成功!"; //文件保存成功后的提示文字（可修改）
        private string strExportTitle = "选择输出路径"; //文件另存为的提示标题

        private string strPrompt = "提示";

        /// <summary>
        /// The label store, resolved against the start-up folder. Every label method loads it
        /// again and the editing methods save it back whole.
        /// </summary>
        string filepath = Path.Combine(Application.StartupPath, "LocalConfig/MyLabel.xml");
        /// <summary>
        /// Grid view and module of the label members; both are set in InitLabel.
        /// </summary>
        private TPGridView Gv;
        
        private MainProduct.Model.Moduel Moduel;
        /// <summary>
        /// The label buttons built by the last updateLabel run, removed before the next one.
        /// </summary>
        List<DevExpress.XtraBars.BarButtonItem> BbiCustomizeList = new List<DevExpress.XtraBars.BarButtonItem>();
        LableBiz lableBiz;
        private List<Control> AllControls;
        private List<BarItem> AllBarItem;
        private System.ComponentModel.IContainer components = null;
        #region 添加备注信息

        private DevExpress.XtraBars.PopupMenu popMenuLabel;
        #endregion
        private WaitDialogForm waitDialog;
         
        public frmWinBase()
        {
            InitializeComponent();
        }

        private void frmWinBase_Load(object sender, EventArgs e)
        {
        }

        public void ErrorBox(string content, string title)
        {
            XtraMessageBox.Show(content, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void ErrorBox(string content)
        {
            XtraMessageBox.Show(content, strPrompt, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void Box(string content, string title)
        {
            XtraMessageBox.Show(content, title, MessageBoxButtons.OK);
        }

        public void Box(string content)
        {
            XtraMessageBox.Show(content, strPrompt, MessageBoxButtons.OK);
        }

        /// <summary>
        /// True when the user answers Yes.
        /// </summary>
        public bool YesNoBox(string content, string title)
        {
            return XtraMessageBox.Show(content, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Only OK and Cancel are offered; the caller inspects the returned DialogResult itself.
        /// </summary>
        public DialogResult OKCancelBox(string content, string title)
        {
            return XtraMessageBox.Show(content, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }
        #region 对话框
        public void ExportSucceed()
        {
            Box(strExportSucceed);
        }
        /// <summary>
        /// Asks for a file name and writes the view's rows there.
        /// </summary>
        public void GridExport(DevExpress.XtraGrid.Views.Grid.GridView gridview)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = strExportFilter, Title = strExportTitle })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                gridview.ExportToXls(dlg.FileName);
                ExportSucceed();
            }
        }
        #endregion
        public void CreateWaitDialog()
        {
            CreateWaitDialog("正在加载数据，请稍候...");
        }
        public void CreateWaitDialog(string caption, string description)
        {
            CloseWaitDialog();
            waitDialog = new WaitDialogForm(description, caption);
        }
        public void CreateWaitDialog(string description)
        {
            CreateWaitDialog(strPrompt, description);
        }
        public void SetWaitDialogCaption(string caption)
        {
            if (waitDialog != null) waitDialog.Text = caption;
        }

        public void SetWaitDialogDescription(string description)
        {
            waitDialog?.SetCaption(description);
        }

        public void CloseWaitDialog()
        {
            if (waitDialog == null) return;
            waitDialog.Close();
            waitDialog.Dispose();
            waitDialog = null;
        }

        /// <summary>
        /// Runs fun on the calling thread while the dialog exists. The using block disposes the
        /// dialog when fun returns or throws, and the result or exception passes straight back to
        /// the caller.
        /// </summary>
        public T ShowWaitDialog<T>(string description, Func<T> fun)
        {
            using (WaitDialogForm fm = new WaitDialogForm(description))
            {
                return fun();
            }
        }

        #region 添加备注信息

        /// <summary>
        /// 标签初始化函数: builds the label buttons of the module and hooks the grid's row clicks.
        /// </summary>
        protected void InitLabel(DevExpress.XtraBars.BarManager barManager, TPGridControl gc, TPGridView gv, Moduel moduel)
        {
            // updateLabel takes the bar manager from popMenuLabel and filters entries by Moduel,
            // so both are set first.
            popMenuLabel.Manager = barManager;
            this.Moduel = moduel;
            this.Gv = gv;

            gv.RowClick += new RowClickEventHandler(gv_RowClick);

            updateLabel();

            addLabelGridColumn(gc);
        }

        /// <summary>
        /// 获取本地存储的标签: one check button per entry of /root that is shown in every module
        /// (yw_id "0") or belongs to the current one.
        /// </summary>
        private void updateLabel()
        {
            var barManager = popMenuLabel.Manager;
            if (barManager == null) return;

            //需要清除界面的原始标签
            foreach (BarItem v in BbiCustomizeList)
            {
                if (v != null) barManager.Items.Remove(v);
            }
            BbiCustomizeList.Clear();

            if (File.Exists(filepath) == false) return;

            // A parse or conversion failure on any entry ends the loop; buttons already added stay.
            try
            {
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(filepath);
                XmlNode xn = doc.SelectSingleNode(@"/root");
                foreach (XmlNode childNode in xn.ChildNodes)
                {
                    XmlElement xe = (XmlElement)childNode;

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
                    // The entry's name, type, tag (a Guid) and colour travel with the button as its
                    // LabelTag; bbiLabel_ItemClick reads it back. A type or tag that does not parse
                    // throws and stops the loop.
                    bbi.Tag = new LabelTag(bbi.Caption, (LabelType)Convert.ToInt32(xe.GetAttribute("type")), new Guid(xe.GetAttribute("tag")), xe.GetAttribute("color"), false);
                    bbi.GlyphAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
                    bbi.ButtonStyle = BarButtonStyle.Check;
                    bbi.Alignment = BarItemLinkAlignment.Left;
                    bbi.ItemClick -= bbiLabel_ItemClick;
                    bbi.ItemClick += bbiLabel_ItemClick;
                    bbi.ItemClick += item_ItemClick;

                    // The colour is a packed integer: red in the lowest byte, then green, then blue.
                    var color = xe.GetAttribute("color");
                    var intcolor = int.Parse(color);
                    var intRed = intcolor % 256;
                    var intGreen = intcolor / 256 % 256;
                    var intBlue = intcolor / 256 / 256 % 256;

                    bbi.Glyph = DrawImage(string.Format("{0},{1},{2}", intRed, intGreen, intBlue));

                    string info = string.Format("Id={0},Name={1},yw_id={2},moduel={3},color={4} ", xe.GetAttribute("tag"), bbi.Caption, xe.GetAttribute("yw_id"), xe.GetAttribute("moduel"), xe.GetAttribute("color"));
                    Console.WriteLine(info);
                    barManager.MainMenu.ItemLinks.Add(bbi, true);

                    BbiCustomizeList.Add(bbi);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// 在单据表格展示标签: a hidden LabelStr column on the grid's main view.
        /// </summary>
        private void addLabelGridColumn(TPGridControl gc)
        {
            var view = (GridView)gc.MainView;
            var lableColumn = view.Columns.ColumnByFieldName("LabelStr");
            if (lableColumn == null)
            {
                lableColumn = new DevExpress.XtraGrid.Columns.GridColumn()
                {
                    Caption = "标签",
                    FieldName = "LabelStr",
                    VisibleIndex = 2,
                    Width = 50
                };
                view.Columns.Add(lableColumn);
            }
            lableColumn.Visible = false;
        }
     
        /// <summary>
        /// 追加单据标签: records' labels are looked up in the store, new label ids are recorded
        /// under the shared entry (yw_id "0") and ids no record carries any more are removed; the
        /// records that carry a known label come back with LabelStr set to its name. A missing
        /// store, an empty list or any failure gives an empty list.
        /// </summary>
        public List<T> UpdateLabelInfo<T>(List<T> list)
            where T:MainProduct.Model.ILabelBase
        {
            try
            {
                if (!File.Exists(filepath) || list == null || list.Count == 0) return new List<T>();

                XmlDocument doc = new XmlDocument { XmlResolver = null };

                StreamReader sr = new StreamReader(filepath);
                doc.Load(sr);
                sr.Close();
                XmlNode xn = doc.SelectSingleNode(@"/root");
                var childNodes = xn.ChildNodes;
                var memoLabelList = list.Select(m => m.Yw_ID);
                //key guid标签guid
                //value 已有单据 guid
                Dictionary<Guid, List<Guid>> tagKeyValues = new Dictionary<Guid, List<Guid>>();
                for (int i = 0; i < childNodes.Count; i++)
                {
                    XmlNode childNode = childNodes[i];
                    for (int j = 0; j < childNode.ChildNodes.Count; j++)
                    {
                        XmlElement element = childNode.ChildNodes[j] as XmlElement;
                        if (element == null) continue;
                        var tag = element.GetAttribute("tag");
                        var ywId = element.GetAttribute("yw_id");
                        if (list is List<t_labelMemo_info>)
                        {
                            var myLabelList = memoLabelList.Select(m => (m + "").ToLower());
                            var hasLableList = myLabelList.Where(m => ywId.Contains(m)).Select(m => m);
                            if (hasLableList.Any())
                            {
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
                                tagKeyValues[key] = values;
                            }
                            continue;
                        }

                        var hasLableItemList = list.Where(m => m.LabelIDList != null).SelectMany(m => m.LabelIDList);
                        var hasLableItem = hasLableItemList.Where(m => (m + "").ToLower() == ywId).Select(m => (Guid?)m).FirstOrDefault();

                        //追加 yw_id
                        if (hasLableItem != null)
                        {
                            Guid key = new Guid(tag);
                            List<Guid> values;
                            if (tagKeyValues.ContainsKey(key))
                            {
                                values = tagKeyValues[key];
                                values.Add(hasLableItem.Value);
                            }
                            else
                            {
                                values = new List<Guid>() { hasLableItem.Value };
                            }

                            tagKeyValues[key] = values;
                        }
                    }
                }

                var memoInfoList = list.Where(m => m.LabelIDList != null).SelectMany(m => m.LabelIDList).Select(m => m).Distinct().ToList();
                var idList = memoInfoList.Where(m => !tagKeyValues.SelectMany(k => k.Value).Contains(m)).Select(m => m).ToList();
                var removeList = tagKeyValues.SelectMany(k => k.Value).Where(k => !memoInfoList.Contains(k)).Select(m => m).ToList();
                foreach (var id in removeList)
                {
                    XmlNode xmlnode = doc.SelectSingleNode("//*[contains(@yw_id,'" + id.ToString().ToLower() + "')]");
                    XmlElement labelElement = xmlnode as XmlElement;
                    var remainingIds = xmlnode.InnerText.Replace(id.ToString().ToLower() + ",", "").Replace(id.ToString().ToLower(), "");
                    if (String.IsNullOrEmpty(remainingIds))
                    {
                        labelElement.ParentNode.RemoveChild(xmlnode);
                    }
                    else
                    {
                        labelElement.InnerText = remainingIds;
                    }
                }
                foreach (var id in idList)
                {
                    XmlNode nd = doc.SelectSingleNode("//*[@yw_id='0']");
                    var xe = nd.SelectSingleNode("/root/ListItem[@yw_id='0']") as XmlElement;
                    if (xe != null)
                    {
                        xe.SetAttribute("moduel", (this.Moduel + "").Replace(",", ";"));
                        xe.InnerText += id.ToString().ToLower() + ",";
                    }
                }
                doc.Save(filepath);
                var sharedEntry = doc.SelectSingleNode("//*[@yw_id='0']");
                Guid guid = new Guid(sharedEntry.Attributes["tag"].Value);
                tagKeyValues[guid] = new List<Guid>
                {
                    guid
                };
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
                      // The record's shown label is the largest tag sharing a Guid with its labels
                      // (Guid.Empty when none does); it goes first in LabelIDList.
                      Guid label_info_map_item = new Guid();
                      if (m.LabelIDList != null && m.LabelIDList.Count > 0)
                      {
                          label_info_map_item = tagKeyValues.Select(k =>
                          {
                              return (k.Value.Intersect(m.LabelIDList).Any()) ? k.Key : new Guid();
                          }).OrderByDescending(g => g).FirstOrDefault();
                      }

                      m.LabelIDList.Remove(label_info_map_item);
                      m.LabelIDList.Insert(0, label_info_map_item);
                      var labelNode = doc.SelectSingleNode("//*[@tag='" + label_info_map_item.ToString().ToLower() + "']") as XmlElement;
                      m.LabelStr = labelNode == null ? "" : labelNode.GetAttribute("name");
                  }
                );

                return retList.Distinct().ToList();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return new List<T>();
            }
        }

        /// <summary>
        /// 根据选中的标签 获取 标签名称: the name of the entry whose yw_id is the first label's
        /// label_ID; "" for no labels.
        /// </summary>
        private string getLabelStr( IEnumerable<t_label_info> myLabelList)
        {
            if (myLabelList != null && myLabelList.Any())
            {
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(filepath);
                var label_info = myLabelList.First();
                var myXmlNode = doc.SelectSingleNode("//*[@yw_id='" + label_info.label_ID.ToString().ToLower() + "']") as XmlElement;
                return myXmlNode == null ? "" : myXmlNode.GetAttribute("name");
            }
            else
            {
                return "";
            }
        }

        private void gv_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            getSelectedEqualLabel();
        }

        /// <summary>
        /// A row's labels are its LabelIDList; the first one is the label the row shows.
        /// </summary>
        private List<Guid> rowLabelIds(int row)
        {
            return Gv.GetRowCellValue(row, "LabelIDList") as List<Guid> ?? new List<Guid>();
        }

        /// <summary>
        /// 获取已有相同的标签: when all selected rows have the same key, the first row's shown
        /// label; otherwise every label of the selected rows.
        /// </summary>
        private List<Guid> getSelectedEqualLabel()
        {
            int[] selectedIndex = Gv.GetSelectedRows();
            if (selectedIndex == null || selectedIndex.Length == 0) return new List<Guid>();
            var ids = selectedIndex.Select(m => Gv.GetRowCellValue(m, "Yw_ID") + "");
            var firstValue = ids.FirstOrDefault();
            if (ids.All(m => m == firstValue))
            {
                return new List<Guid> { rowLabelIds(selectedIndex[0]).FirstOrDefault() };
            }

            return selectedIndex.SelectMany(m => rowLabelIds(m)).ToList();
        }

        /// <summary>
        /// 添加标签: Remove clears the selected rows' shared labels from the store and the rows;
        /// any other type is handed to editLabel.
        /// </summary>
        private void AddLabel(LabelTag labelTag)
        {
            if (!File.Exists(filepath)) return;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(filepath);

            var labels = getSelectedEqualLabel();
            foreach (var index in Gv.GetSelectedRows())
            {
                if (labelTag.Type == LabelType.Remove)
                {
                    //删除
                    var keptLabelIds = rowLabelIds(index).Where(m => !labels.Contains(m)).ToList();

                    labels.ForEach(labelId =>
                    {
                        XmlNode xmlnode = doc.SelectSingleNode("//*[contains(@yw_id,'" + labelId.ToString().ToLower() + "')]");
                        XmlElement labelElement = xmlnode as XmlElement;
                        if (labelElement == null) return;

                        var remainingIds = xmlnode.InnerText.Replace(labelId.ToString().ToLower() + ",", "").Replace(labelId.ToString().ToLower(), "");
                        if (String.IsNullOrEmpty(remainingIds))
                        {
                            labelElement.ParentNode.RemoveChild(xmlnode);
                        }
                        else
                        {
                            labelElement.InnerText = remainingIds;
                        }

                    });
                    doc.Save(filepath);
                    Gv.SetRowCellValue(index, "LabelIDList", keptLabelIds);
                    Gv.SetRowCellValue(index, "LabelStr", "");

                }
                else
                {
                    editLabel(labelTag, labelTag.Type);
                    break;
                }
            }

            updateGridViewLabelStr(null);
        }

        /// <summary>
        /// 标签菜单单击事件: applies the clicked button's label to the selected rows.
        /// </summary>
        private void bbiLabel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Gv.RowCount == 0) return;
            try
            {
                LabelTag labelTag = e.Item.Tag as LabelTag;
                if (labelTag == null) return;
                editLabel(labelTag, labelTag.Type);
            }
            catch (Exception ex)
            {
                ErrLog.AddLog(ex.Message);
            }
        }

        /// <summary>
        /// 生成标签图片: a 32x32 filled circle in the "R,G,B" colour with a darker border.
        /// </summary>
        private System.Drawing.Image DrawImage(string colorStr)
        {
            var colorItem = colorStr.Split(new char[] { ',' });
            var backColor = Color.FromArgb(Convert.ToInt32(colorItem[0]), Convert.ToInt32(colorItem[1]), Convert.ToInt32(colorItem[2]));

            var image = new Bitmap(32, 32);
            image.SetResolution(96, 96);

            var grfx = Graphics.FromImage(image);
            grfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            var brush = new SolidBrush(backColor);
            var p = new Point(0, 0);
            var d = new Size(32, 32);
            grfx.FillEllipse(brush, new Rectangle(p, d));

            var borderColor = ChangeColor(backColor, -0.3f);
            var borderWidth = 0.16f * 96;
            Pen pen = new Pen(borderColor, borderWidth);
            grfx.DrawEllipse(pen, new Rectangle(new Point(1, 1), new Size(29, 29)));
            brush.Dispose();
            pen.Dispose();
            grfx.Dispose();
            return image;
        }
        /// <summary>
        /// 颜色 灰度算法: a negative factor darkens each channel toward 0 (-0.3 keeps 70%), a
        /// positive one lightens it toward 255; alpha is kept.
        /// </summary>
        private Color ChangeColor(Color color, float correctionFactor)
        {
            float red = (float)color.R;
            float green = (float)color.G;
            float blue = (float)color.B;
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

        /// <summary>
        /// 编辑标签信息: after confirmation, moves the selected rows' keys into the store entry of
        /// the label (a new one for Add, none for Remove; otherwise the focused row's shown label,
        /// or for predefined labels the top-level entry of their type) and saves the store.
        /// </summary>
        private void editLabel(LabelTag labelTag, LabelType labelType)
        {
            try
            {
                updateGridViewLabelStr(null);

                if (Gv.SelectedRowsCount < 1) return;
                var labelId = labelTag.Type == LabelType.Add ? Guid.NewGuid() : rowLabelIds(Gv.FocusedRowHandle).FirstOrDefault();
                labelId = labelTag.Type == LabelType.Remove ? Guid.Empty : labelId;

                var isJustify = labelTag.Type == LabelType.Add || labelTag.Type == LabelType.Remove;
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.Load(filepath);
                XmlNode xn = doc.SelectSingleNode(@"/root");
                var nodeList = xn.SelectNodes("ListItem[@moduel='" + Moduel + "']/child::ListItem[@yw_id]");
                var labelGroup = nodeList.Cast<XmlElement>().Select(m => { Guid g; return Guid.TryParse(m.GetAttribute("tag"), out g) ? g : Guid.Empty; }).ToList();
                if (labelGroup.Contains(labelId) && labelType != LabelType.Customize && labelTag.Type != LabelType.Remove)
                {
                    AddLabel(new LabelTag(labelTag.Name, LabelType.Add));
                    return;
                }

                string msg = labelTag.Type == LabelType.Remove ? "是否确定清除标签？" : "是否确定要用" + labelTag.Name + "掩盖标签吗？";
                DialogResult result = MessageBox.Show(msg, "操作提示", MessageBoxButtons.OKCancel);

                if (result == DialogResult.Cancel) return;

                List<Guid> labelIds = nodeList.Cast<XmlElement>().Select(m => { Guid g; return Guid.TryParse(m.GetAttribute("yw_id"), out g) ? g : Guid.Empty; }).ToList();
                var updateList = new XmlDocument { XmlResolver = null };
                XmlNode root = doc.SelectSingleNode("root");
                updateList.AppendChild(updateList.ImportNode(root, true));
                root = updateList.SelectSingleNode("root");
                foreach (var row in Gv.GetSelectedRows())
                {
                    List<Guid> ywIdList = rowLabelIds(row);
                    bool isEqual = ywIdList.FirstOrDefault() == labelId;
                    if (isJustify && isEqual)
                    {
                        continue;
                    }

                    var pattern = labelTag.Type == LabelType.Add ? ywIdList : new List<Guid>();
                    pattern = pattern.Where(m => labelIds.Contains(m)).ToList();
                    var moduleName = Moduel.ToString();
                    var ywId = Gv.GetRowCellValue(row, "Yw_ID");
                    if (pattern.Any())
                    {
                        XmlNode oldLabelNode = updateList.SelectSingleNode("/root/ListItem[@moduel='" + moduleName + "']/ListItem[@yw_id='" + pattern.First() + "']");
                        if (oldLabelNode != null)
                        {
                            var newInnerText = oldLabelNode.InnerText.Replace((ywId + ",").Replace(" ", "").ToLower(), "");
                            if (string.IsNullOrEmpty(newInnerText))
                            {
                                oldLabelNode.ParentNode.RemoveChild(oldLabelNode);
                                continue;
                            }
                            oldLabelNode.InnerText = newInnerText;
                        }
                    }

                    XmlNode removeNode = updateList.SelectSingleNode("/root/ListItem[@moduel='" + moduleName + "']/ListItem[@yw_id='" + ywId + "']");
                    if (removeNode != null)
                    {
                        removeNode.InnerText = removeNode.InnerText.Replace((ywId + ",").Replace(" ", "").ToLower(), "");

                    }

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
                        // Predefined labels fall back to the top-level entry of their type.
                        if (labelType != LabelType.Customize)
                        {
                            var type = (int)labelType;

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
                updateList.Save(filepath);
                updateGridViewLabelStr(null);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                ErrorBox(e.Message);
            }
        }

        /// <summary>
        /// Refreshes every grid row's LabelStr from the store: the name of the entry whose yw_id
        /// is the row's shown label; rows whose key is in list look up Guid.Empty instead.
        /// </summary>
        private void updateGridViewLabelStr(List<MainProduct.Model.ILabelBase> list)
        {
            if (!File.Exists(filepath)) return;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(filepath);

            var arrName = list == null ? new string[0] : list.Select(m => m.Yw_ID).ToArray();
            for (int i = 0; i < Gv.RowCount; i++)
            {
                var yw_id = list != null && arrName.Contains(Gv.GetRowCellValue(i, "Yw_ID") + "") ?
                    Guid.Empty :
                    rowLabelIds(i).FirstOrDefault();
                XmlNode nd = list == null ?
                    doc.SelectSingleNode("//*[@yw_id='" + yw_id + "']") :
                    doc.SelectSingleNode("//*[contains(@yw_id,'" + yw_id.ToString().ToLower() + "')]");
                Gv.SetRowCellValue(i, "LabelStr", nd == null ? "" : ((XmlElement)nd).GetAttribute("name"));
            }
        }
        #endregion

        public void LoadGridLayout(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
        }

        #region 公共方法

        private void initPrivilege()
        {
        }

        private void item_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private ItemClickEventHandler GetEventHandler(BarItem control, string eventName)
        {
            return null;
        }
        
        /// <summary>
        /// Every control under control, children after their parent.
        /// </summary>
        public List<Control> GetAllControls(Control control)
        {
            List<Control> list = new List<Control>();
            foreach (Control c in control.Controls)
            {
                list.Add(c);
                if (c.HasChildren)
                    list.AddRange(GetAllControls(c));
            }
            return list;
        }

        /// <summary>
        /// Returns null rather than a list of bar items, so AllBarItem cannot be filled from it.
        /// </summary>
        public List<BarItem> GetAllBarItem()
        {
            return null;
        }

        private void commonBtn_Click(object sender, ItemClickEventArgs e)
        {
        }


        private void countBtn_Click(object sender, ItemClickEventArgs e)
        {            
        }

        private void wssbBtn_Click(object sender, ItemClickEventArgs e)
        {
        }

 
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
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
