/*
 * Label records of the label manager (frmLabel), kept in LocalConfig/Label.xml under the start-up
 * folder as <root><label id="guid" name="..." color="#rrggbb" user="login"/></root>.
 * GetDataList reads every record; DeleteInfo removes the record with the label's id.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using MainProduct.Model;

namespace MainProduct.Business
{
    public class LableBiz
    {
        string filepath = Path.Combine(Application.StartupPath, "LocalConfig/Label.xml");

        /// <summary>
        /// 获取标签列表; no file gives an empty list.
        /// </summary>
        public IEnumerable<t_label_info> GetDataList()
        {
            if (!File.Exists(filepath)) return new List<t_label_info>();
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(filepath);
            return doc.SelectNodes("/root/label").Cast<XmlElement>().Select(e => new t_label_info
            {
                LabelID = new Guid(e.GetAttribute("id")),
                LabelName = e.GetAttribute("name"),
                bg_color = e.GetAttribute("color"),
                UserID = e.GetAttribute("user"),
            }).ToList();
        }

        /// <summary>
        /// 删除标签
        /// </summary>
        public void DeleteInfo(t_label_info info)
        {
            if (info == null || !File.Exists(filepath)) return;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(filepath);
            foreach (XmlElement e in doc.SelectNodes("/root/label").Cast<XmlElement>().Where(e => e.GetAttribute("id") == info.LabelID.ToString()).ToList())
            {
                e.ParentNode.RemoveChild(e);
            }
            doc.Save(filepath);
        }
    }
}
