/*
 * Holds one detail line of a customs declaration entry as plain strings: product codes, name and
 * specification text, up to three units and totals, origins, unit price, remarks, an item name and
 * a quantity. Each member is a get/set wrapper over its own private field, except three read-only
 * properties that give the first, second and third units again. No value is parsed or checked, so
 * price and quantity stay text and any member not yet set reads null.
 */
namespace BgdOperate
{
    /// <summary>
    /// 报关单录入明细数据
    /// </summary>
     public  class BgdInfoMx
    {
         /// <summary>
         /// Backing fields default to null, so a line built with the default constructor returns
         /// null from every property until it is assigned; empty text and null are both stored
         /// exactly as given.
         /// </summary>
         private string _Spbh;
         private string _Spbh2;
         private string _Ggxh;
         private string _Ggxh3;
         private string _Sldw;
         private string _Sldw2;
         private string _Sldw3;
         private string _Gj;
         private string _Gj2;
         private string _Dj;
         private string _Zj;
         private string _Zj2;
         private string _Zj3;
         private string _Bz;
         private string _Bz2;
         private string _Zm;
         private string _Quantity;

         /// <summary>
         /// 货号（申报货号）
         /// </summary>
         public string ProductCode
         {
            get { return _Spbh; }
            set { _Spbh = value; }
        }

         /// <summary>
         /// 货号（原厂货号）
         /// </summary>
         public string ProductCode2
         {
            get { return _Spbh2; }
            set { _Spbh2 = value; }
        }

         /// <summary>
         /// 商品名称以及规格型号
         /// </summary>
         public string SpecModel
         {
            get { return _Ggxh; }
            set { _Ggxh = value; }
        }

         /// <summary>
         /// 商品名称以及规格型号（披露材质）
         /// </summary>
         public string SpecModel3
         {
             get { return _Ggxh3; }
             set { _Ggxh3 = value; }
         }

         /// <summary>
         /// 数量单位(法定)
         /// </summary>
         public string Unit
         {
            get { return _Sldw; }
            set { _Sldw = value; }
        }

         /// <summary>
         /// 数量单位(第二)
         /// </summary>
         public string Unit2
         {
            get { return _Sldw2; }
            set { _Sldw2 = value; }
        }

         /// <summary>
         /// 数量单位(第三)
         /// </summary>
         public string Unit3
         {
             get { return _Sldw3; }
             set { _Sldw3 = value; }
         }


         public string Origin
         {
            get { return _Gj; }
            set { _Gj = value; }
        }

         public string Origin2
         {
            get { return _Gj2; }
            set { _Gj2 = value; }
        }

         /// <summary>
         /// 单价
         /// </summary>
         public string UnitPrice
         {
            get { return _Dj; }
            set { _Dj = value; }
        }

         /// <summary>
         /// 总价(法定)
         /// </summary>
         public string TotalValue
         {
            // The three totals are separate fields, so setting the unit price or the quantity
            // never recomputes any of them.
            get { return _Zj; }
            set { _Zj = value; }
        }

         /// <summary>
         /// 总价(第二)
         /// </summary>
         public string TotalValue2
         {
            get { return _Zj2; }
            set { _Zj2 = value; }
        }

         /// <summary>
         /// 总价(第三)
         /// </summary>
         public string TotalValue3
         {
            get { return _Zj3; }
            set { _Zj3 = value; }
        }

         /// <summary>
         /// 备注(报关唯一序号)--true
         /// </summary>
         public string Remark
         {
            get { return _Bz; }
            set { _Bz = value; }
        }

         /// <summary>
         /// 备注(企业ID)---false
         /// </summary>
         public string Remark2
         {
             get { return _Bz2; }
             set { _Bz2 = value; }
         }


         public string ItemName
         {
             // ItemName has its own field, apart from SpecModel and SpecModel3, and setting one of
             // these texts leaves the others unchanged.
             get { return _Zm; }
             set { _Zm = value; }
         }

        /// <summary>
        /// 法定单位
        /// </summary>
        public string AdditionalUnit
        {
            // AdditionalUnit, Dedw and DeclaredUnit have no setter; they read the units set
            // through Unit, Unit2 and Unit3.
            get { return _Sldw; }
        }
        /// <summary>
        /// 第二单位
        /// </summary>
        public string Dedw
        {
            get { return _Sldw2; }
        }

        public string DeclaredUnit
        {
            get { return _Sldw3; }
        }

        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
    }
}
