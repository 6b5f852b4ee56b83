/*
 * Holds one goods line of a customs declaration inventory as a row model built on SqliteModelBase,
 * with every value kept as text. Each public property is a plain get/set over its own private
 * field, with no checks or conversion. Properties marked [Column] are the stored columns.
 * Properties that also carry ExportExcelAttribute are the ones exported to a spreadsheet, under
 * the heading text given in the attribute. No property depends on another and nothing is computed,
 * so the order in which properties are set does not matter.
 */
namespace MainProduct.Model
{public partial class t_evritro_ZcEmsInvtGoods
: SqliteModelBase {private string _id;
/// <summary>
/// The constructor is empty, so this field and every field below stays null until its property is
/// set.
/// </summary>
private string _seqNo;
/// <summary>
/// seqNo is a stored column with no export heading. The "序号" heading in the export belongs to
/// gdsSeqno, not to this field.
/// </summary>
private string _gdsSeqno;
private string _putrecSeqno;
private string _gdsMtno;
private string _entryGdsSeqno;
private string _applyTbSeqno;
private string _gdecd;
private string _gdsNm;
private string _gdsSpcfModelDesc;
private string _dclUnitcdName;
private string _lawfUnitcdName;
private string _secdLawfUnitcdName;
private string _natcdName;
private string _destinationNatcdName;
/// <summary>
/// Prices are kept as strings with no parsing, so empty or non-numeric text is stored unchanged.
/// dclTotalAmt is not derived from dclUprcAmt and dclQty here, so each of the three must be set on
/// its own.
/// </summary>
private string _dclUprcAmt;
private string _dclTotalAmt;
private string _dclCurrcdName;
private string _lawfQty;
private string _secdLawfQty;
/// <summary>
/// The three scale-factor fields are plain text columns. Nothing in this class applies them to
/// dclQty, lawfQty or secdLawfQty.
/// </summary>
private string _wtSfVal;
private string _fstSfVal;
private string _secdSfVal;
private string _dclQty;
private string _grossWt;
private string _netWt;
private string _useCdName;
private string _lvyrlfModecdName;
private string _ucnsVerno;
private string _clyMarkcdName;
/// <summary>
/// Attributes in this file often sit right after the closing brace of the previous property, yet C#
/// applies them to the next declared member. When moving or inserting a property, keep its [Column]
/// and ExportExcelAttribute directly ahead of its own declaration, or the heading will land on a
/// different column.
/// </summary>
[Column]
public string ID
{get{ return _id;}set{ _id = value;}}[Column]
public string seqNo
{get{ return _seqNo;}set{ _seqNo = value;}}[ExportExcelAttribute("序号",1)]  [Column]
public string gdsSeqno
{get{ return _gdsSeqno;}set{ _gdsSeqno = value;}}[ExportExcelAttribute("备案序号",1)]  [Column]
public string putrecSeqno
{get{ return _putrecSeqno;}set{ _putrecSeqno = value;}}[Column] [ExportExcelAttribute("商品料号",1)]  public string gdsMtno
{get{ return _gdsMtno;}set{ _gdsMtno = value;}}[ExportExcelAttribute("报关单商品序号",1)]  [Column]
public string entryGdsSeqno
{get{ return _entryGdsSeqno;}set{ _entryGdsSeqno = value;}}[Column] [ExportExcelAttribute("流转申报表序号",1)]  public string applyTbSeqno
{get{ return _applyTbSeqno;}set{ _applyTbSeqno = value;}}[Column] [ExportExcelAttribute("商品编码",1)]  public string gdecd
{get{ return _gdecd;}set{ _gdecd = value;}}[Column] [ExportExcelAttribute("商品名称",1)]  public string gdsNm
{get{ return _gdsNm;}set{ _gdsNm = value;}}[Column] [ExportExcelAttribute("规格型号",1)]  public string gdsSpcfModelDesc
{get{ return _gdsSpcfModelDesc;}set{ _gdsSpcfModelDesc = value;}}[ExportExcelAttribute("申报计量单位",1)]  [Column]
public string dclUnitcdName
{get{ return _dclUnitcdName;}set{ _dclUnitcdName = value;}}[Column] [ExportExcelAttribute("法定计量单位",1)]  public string lawfUnitcdName
{get{ return _lawfUnitcdName;}set{ _lawfUnitcdName = value;}}[Column] [ExportExcelAttribute("法定第二计量单位",1)]  public string secdLawfUnitcdName
{get{ return _secdLawfUnitcdName;}set{ _secdLawfUnitcdName = value;}}[ExportExcelAttribute("原产国(地区)",1)]  [Column]
public string natcdName
{get{ return _natcdName;}set{ _natcdName = value;}}[ExportExcelAttribute("最终目的国(地区)",1)]  [Column]
public string destinationNatcdName
{get{ return _destinationNatcdName;}set{ _destinationNatcdName = value;}}[ExportExcelAttribute("企业申报单价",1)]  [Column]
public string dclUprcAmt
{get{ return _dclUprcAmt;}set{ _dclUprcAmt = value;}}[Column] [ExportExcelAttribute("企业申报总价",1)]  public string dclTotalAmt
{get{ return _dclTotalAmt;}set{ _dclTotalAmt = value;}}[ExportExcelAttribute("币制",1)]  [Column]
public string dclCurrcdName
{get{ return _dclCurrcdName;}set{ _dclCurrcdName = value;}}[ExportExcelAttribute("法定数量",1)]  [Column]
public string lawfQty
{get{ return _lawfQty;}set{ _lawfQty = value;}}[ExportExcelAttribute("第二法定数量",1)]  [Column]
public string secdLawfQty
{get{ return _secdLawfQty;}set{ _secdLawfQty = value;}}[ExportExcelAttribute("重量比例因子",1)]  [Column]
public string wtSfVal
{get{ return _wtSfVal;}set{ _wtSfVal = value;}}[Column] [ExportExcelAttribute("第一比例因子",1)]  public string fstSfVal
{get{ return _fstSfVal;}set{ _fstSfVal = value;}}[Column] [ExportExcelAttribute("第二比例因子",1)]  public string secdSfVal
{get{ return _secdSfVal;}set{ _secdSfVal = value;}}[Column] [ExportExcelAttribute("申报数量",1)]  public string dclQty
{get{ return _dclQty;}set{ _dclQty = value;}}[Column] [ExportExcelAttribute("毛重",1)]  public string grossWt
{get{ return _grossWt;}set{ _grossWt = value;}}[Column] [ExportExcelAttribute("净重",1)]  public string netWt
{get{ return _netWt;}set{ _netWt = value;}}[Column] [ExportExcelAttribute("用途代码",1)]  public string useCdName
{get{ return _useCdName;}set{ _useCdName = value;}}[Column] [ExportExcelAttribute("征免方式",1)]  public string lvyrlfModecdName
{get{ return _lvyrlfModecdName;}set{ _lvyrlfModecdName = value;}}[ExportExcelAttribute("单耗版本号",1)]  [Column]
public string ucnsVerno
{get{ return _ucnsVerno;}set{ _ucnsVerno = value;}}[ExportExcelAttribute("归类标志",1)]  [Column]
public string clyMarkcdName
{get{ return _clyMarkcdName;}set{ _clyMarkcdName = value;}}public t_evritro_ZcEmsInvtGoods()
{}}}
